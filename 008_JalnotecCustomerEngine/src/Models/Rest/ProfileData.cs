/*
 * Profile payload holding only a billing Address, fixed once constructed.
 */
namespace Jalnotec.Customer.Engine.Models.Rest
{
    public class ProfileData
    {
        public Address BillingAddress { get; }

        public ProfileData(Address billingAddress)
        {
            BillingAddress = billingAddress;
        }
    }
}
