/*
 * Extends IConnectivity with a task that completes once a connection exists, or is canceled
 * through the token.
 */
using System.Threading;
using System.Threading.Tasks;
using Plugin.Connectivity.Abstractions;

namespace Plugin.Connectivity.Abstractions
{
    public static class ConnectivityExtensions 
    {
        public static Task WaitForConnectionAsync(this IConnectivity connectivity, CancellationToken ct)
        {
            // If already connected, this returns a finished task without subscribing to events.
            if(connectivity.IsConnected) 
                return Task.FromResult(true);

            var tcs = new TaskCompletionSource<bool>();
            ConnectivityChangedEventHandler connectionChanged = null;

            // The handler removes itself on the first connected event. TrySet calls are used
            // because the handler and the cancellation callback may both fire.
            connectionChanged = (s, e) => {
                if(connectivity.IsConnected) {
                    connectivity.ConnectivityChanged -= connectionChanged;
                    tcs.TrySetResult(true);
                }
            };

            ct.Register(() => {
                connectivity.ConnectivityChanged -= connectionChanged;
                tcs.TrySetCanceled();
            });
            
            connectivity.ConnectivityChanged += connectionChanged;

            return tcs.Task;
        }
    }
}
