/*
 * Immutable offer record combining a cart-activation flag, a portrait image, a title, the number
 * of days it remains valid, a barcode, a voucher code, a disclaimer and a type. Everything is set
 * once in the constructor, and the image is a PersonalizedOfferImage whose URL field has its own
 * JSON name.
 */
namespace Jalnotec.Customer.Engine.Models.Rest
{
    public class PersonalizedOffer
    {
        public bool ActivatedInCart { get; }
        public PersonalizedOfferImage ImagePortrait { get; }
        public string Title { get; }
        public int ValidToInDays { get; }
        public string Barcode { get; }
        public string VoucherCode { get; }
        public string Disclaimer { get; }
        public string Type { get;  }

        public PersonalizedOffer(bool activatedInCart, PersonalizedOfferImage imagePortrait, string title, int validToInDays, string barcode, string voucherCode, string disclaimer, string type)
        {
            ActivatedInCart = activatedInCart;
            ImagePortrait = imagePortrait;
            Title = title;
            ValidToInDays = validToInDays;
            Barcode = barcode;
            VoucherCode = voucherCode;
            Disclaimer = disclaimer;
            Type = type;
        }
    }
}
