/*
 * Logger whose LogCore has an empty body, so items reaching it produce no output.
 */
using Jalnotec.Customer.Core.Logging;

namespace Jalnotec.Customer.Droid.Services.Implementation
{
    public class DroidLogger : Logger
    {
        public override void LogCore(LogItem item)
        {
        }
    }
}
