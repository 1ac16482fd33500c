using System;
using Jalnotec.Customer.Engine.Services.Core;

namespace Jalnotec.Customer.Engine.Services.Abstract
{
    /// <summary>
    /// Requests from the page's JavaScript, raised on the UI thread.
    /// </summary>
    public interface IWebBridge
    {
        event EventHandler ScanProduct;

        event EventHandler GetVersion;

        event EventHandler Print;

        event EventHandler RateMeRequested;

        event EventHandler<IsTrackingAllowedEventArgs> SetTrackingAllowed;

        event EventHandler UserCentricsLoaded;
    }
}
