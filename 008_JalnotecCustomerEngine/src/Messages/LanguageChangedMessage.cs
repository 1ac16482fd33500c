/*
 * Payload-free message for a language change, with an optional sending object passed to the base.
 */
namespace Jalnotec.Customer.Engine.Messages
{
    public class LanguageChangedMessage : Message
    {
        public LanguageChangedMessage()
        {
        }

        public LanguageChangedMessage(object source) : base(source)
        {
        }
    }
}
