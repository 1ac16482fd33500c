/*
 * Holds one header text and one description text, both fixed once constructed.
 */
namespace Jalnotec.Customer.Engine.Models
{
    public class IntroPage
    {
        public string Header { get; }
        public string Description { get; }

        public IntroPage(string header, string description)
        {
            Header = header;
            Description = description;
        }
    }
}
