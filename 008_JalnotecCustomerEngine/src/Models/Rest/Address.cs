/*
 * Holds a first and last name, fixed at construction; ProfileData uses it as its billing address.
 */
namespace Jalnotec.Customer.Engine.Models.Rest
{
    public class Address
    {
        public string FirstName { get; }
        public string LastName { get; }

        public Address(string firstName, string lastName)
        {
            FirstName = firstName;
            LastName = lastName;
        }
    }
}
