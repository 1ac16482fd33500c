/*
 * Base for message types, holding an optional Source for the sending object that stays settable
 * after construction.
 */
namespace Jalnotec.Customer.Engine.Messages
{
    public abstract class Message
    {
        public Message()
        {

        }

        public Message(object source)
        {
            Source = source;
        }

        public object Source { get; set; }
    }
}
