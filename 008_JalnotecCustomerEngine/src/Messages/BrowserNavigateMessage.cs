/*
 * Carries a target URL and a reload flag, both fixed at construction, plus the sending object
 * handed to the Message base.
 */
namespace Jalnotec.Customer.Engine.Messages
{
    public class BrowserNavigateMessage : Message
    {
        public readonly string Url;
        public readonly bool ForceReload;

        public BrowserNavigateMessage(string url, bool forceReload, object source): base(source)
        {
            Url = url;
            ForceReload = forceReload;
        }
    }
}
