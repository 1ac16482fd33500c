/*
 * Carries a saved-state Bundle or a navigated URL as event payloads, each set once in its
 * constructor and read-only afterwards.
 */
using System;
using Android.OS;

namespace Jalnotec.Customer.Droid.Core
{
    public class InstanceStateEventArgs : EventArgs
    {
        public Bundle State { get; }

        public InstanceStateEventArgs(Bundle bundle) => State = bundle;
    }

    public class WebViewNavigatedEventArgs : EventArgs
    {
        public string Url { get; }

        public WebViewNavigatedEventArgs(string url) => Url = url;
    }
}
