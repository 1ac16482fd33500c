// Stands in for the Plugin.Connectivity package's abstractions (network state): only the members the engine calls.
using System;

namespace Plugin.Connectivity.Abstractions
{
    public interface IConnectivity
    {
        bool IsConnected { get; }

        event ConnectivityChangedEventHandler ConnectivityChanged;
    }

    public class ConnectivityChangedEventArgs : EventArgs
    {
    }

    public delegate void ConnectivityChangedEventHandler(object sender, ConnectivityChangedEventArgs e);
}
