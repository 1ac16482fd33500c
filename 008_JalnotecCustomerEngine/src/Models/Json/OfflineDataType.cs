namespace Jalnotec.Customer.Engine.Models.Json
{
    /// <summary>
    /// The shopper data kept offline, one JSON file each.
    /// </summary>
    public enum OfflineDataType
    {
        ProfileData,
        LoyaltyCards,
        PluscardInfo,
        BonusVouchers,
        PersonalizedOffers
    }
}
