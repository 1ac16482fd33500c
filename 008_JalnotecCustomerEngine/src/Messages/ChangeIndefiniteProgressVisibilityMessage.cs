/*
 * Holds a visibility flag and a delay for an indefinite progress indicator; callers that omit the
 * delay get 5, and Source stays null.
 */
namespace Jalnotec.Customer.Engine.Messages
{
    public class ChangeIndefiniteProgressVisibilityMessage : Message
    {
        public bool IsVisible { get; }
        public double Delay { get; }

        public ChangeIndefiniteProgressVisibilityMessage(bool isVisible, double delay = 5)
        {
            IsVisible = isVisible;
            Delay = delay;
        }
    }
}
