/*
 * Immutable record of one voucher in which every field is kept as the string supplied, dates and
 * value included. Nothing here parses or validates them, so callers that need dates or numbers
 * must convert them themselves.
 */
namespace Jalnotec.Customer.Engine.Models.Rest
{
    public class BonusVoucher
    {
        public string RedeemBranch { get; }
        public string RedeemedAt { get; }
        public string Status { get;  }
        public string StoreName { get; }
        public string ValidFrom { get; }
        public string ValidTo { get; }
        public string Value { get; }
        public string VoucherId { get; }

        public BonusVoucher(string redeemBranch, string redeemedAt, string status, string storeName, string validFrom, string validTo, string value, string voucherId)
        {
            RedeemBranch = redeemBranch;
            RedeemedAt = redeemedAt;
            Status = status;
            StoreName = storeName;
            ValidFrom = validFrom;
            ValidTo = validTo;
            Value = value;
            VoucherId = voucherId;
        }
    }
}
