/*
 * Exposes native actions to JavaScript in the WebView. Each exported JavaScript-interface method
 * is callable from page script under its exported name. Calls arrive on a WebView background
 * thread. Actions that reach UI code are therefore raised as .NET events on the UI scheduler
 * captured at construction, while outcome calls go straight to IOneSignalService on the calling
 * thread.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Android.Webkit;
using Jalnotec.Customer.Engine.Services.Abstract;
using Jalnotec.Customer.Engine.Services.Core;
using Java.Interop;

namespace Jalnotec.Customer.Droid.Services.Implementation
{
    public sealed class WebBridge : Java.Lang.Object, IWebBridge
    {
        public event EventHandler ScanProduct;

        public event EventHandler GetVersion;

        public event EventHandler Print;

        public event EventHandler RateMeRequested;

        public event EventHandler<IsTrackingAllowedEventArgs> SetTrackingAllowed;

        public event EventHandler UserCentricsLoaded;

        /// <summary>
        /// FromCurrentSynchronizationContext throws if the current thread has no synchronization
        /// context, so the bridge must be created on the UI thread.
        /// </summary>
        private readonly TaskScheduler ui = TaskScheduler.FromCurrentSynchronizationContext();

        private readonly IOneSignalService oneSignalService;

        public WebBridge(IOneSignalService oneSignalService)
        {
            this.oneSignalService = oneSignalService;
        }

        #region On########

        private void OnScanProduct(EventArgs e)
            => ScanProduct?.Invoke(this, e);

        private void OnGetVersion(EventArgs e)
            => GetVersion?.Invoke(this, e);

        private void OnPrint(EventArgs e)
            => Print?.Invoke(this, e);

        private void OnRateMeRequested(EventArgs e)
            => RateMeRequested?.Invoke(this, e);

        private void OnSetTrackingAllowed(IsTrackingAllowedEventArgs e)
            => SetTrackingAllowed?.Invoke(this, e);

        #endregion

        #region Java

        [Export("startScanner")]
        [JavascriptInterface]
        public void ScanProductCall()
        {
            // Page script calls this as startScanner(). The handler runs later on the UI thread,
            // and the JavaScript call returns before it does.
            RaiseEventOnUIThread((e) => OnScanProduct(e), EventArgs.Empty);
        }

        [Export("getVersion")]
        [JavascriptInterface]
        public void GetVersionCall()
        {
            RaiseEventOnUIThread((e) => OnGetVersion(e), EventArgs.Empty);
        }

        [Export("print")]
        [JavascriptInterface]
        public void PrintCall()
        {
            RaiseEventOnUIThread((e) => OnPrint(e), EventArgs.Empty);
        }

        [Export("sendOutcome")]
        [JavascriptInterface]
        public void SendOutcome(string name)
            => oneSignalService.SetOutcome(name);

        [Export("sendUniqueOutcome")]
        [JavascriptInterface]
        public void SendUniqueOutcome(string name)
            => oneSignalService.SetOutcome(name);

        [Export("sendOutcomeWithValue")]
        [JavascriptInterface]
        public void SendOutcomeWithValue(string name, float value)
            => oneSignalService.SetOutcome(name, ("value", value.ToString(CultureInfo.InvariantCulture)));

        [Export("setTrackingAllowed")]
        [JavascriptInterface]
        public void SetTrackingAllowedCall(bool isAllowed)
        {
            // The bool is captured in the event args now and read by handlers later on the UI
            // thread.
            RaiseEventOnUIThread((e) => OnSetTrackingAllowed(e), new IsTrackingAllowedEventArgs(isAllowed));
        }

        [Export("rateMeRequested")]
        [JavascriptInterface]
        public void RateMeRequestedCall()
        {
            RaiseEventOnUIThread((e) => OnRateMeRequested(e), EventArgs.Empty);
        }

        #endregion

        private void RaiseEventOnUIThread<T>(Action<T> action, T args) where T : EventArgs
        {
            // Call the event handlers on the main/UI thread by running in the main TaskScheduler context
            Task.Factory.StartNew(o => action((T)o), args, System.Threading.CancellationToken.None, TaskCreationOptions.None, ui);
        }
    }
}
