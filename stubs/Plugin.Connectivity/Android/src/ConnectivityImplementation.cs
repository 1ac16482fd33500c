// Stands in for the Plugin.Connectivity package's Android implementation: the network state of the stand-in
// device, raising ConnectivityChanged when it changes.
using System;
using Android.App;
using Plugin.Connectivity.Abstractions;

namespace Plugin.Connectivity
{
    public class ConnectivityImplementation : IConnectivity, IDisposable
    {
        public ConnectivityImplementation()
        {
            Device.NetworkChanged += Device_NetworkChanged;
        }

        public bool IsConnected => Device.IsConnected;

        public event ConnectivityChangedEventHandler ConnectivityChanged;

        private void Device_NetworkChanged(object sender, EventArgs e)
        {
            ConnectivityChanged?.Invoke(this, new ConnectivityChangedEventArgs());
        }

        public void Dispose()
        {
            Device.NetworkChanged -= Device_NetworkChanged;
        }
    }
}
