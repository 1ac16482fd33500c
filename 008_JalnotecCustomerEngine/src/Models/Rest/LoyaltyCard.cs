/*
 * Immutable description of one loyalty card: an expiration Date, a main-card flag, and the name,
 * number, QR code string and type as supplied strings. The constructor validates none of them.
 */
namespace Jalnotec.Customer.Engine.Models.Rest
{
    public class LoyaltyCard
    {
        public Date ExpirationDate { get; }
        public bool IsMainCard { get; }
        public string Name { get; }
        public string Number { get; }
        public string QrCodeString { get; }
        public string Type { get;  }

        public LoyaltyCard(Date expirationDate, bool isMainCard, string name, string number, string qrCodeString, string type)
        {
            ExpirationDate = expirationDate;
            IsMainCard = isMainCard;
            Name = name;
            Number = number;
            QrCodeString = qrCodeString;
            Type = type;
        }
    }
}
