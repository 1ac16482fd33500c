/*
 * Answers whether a permission is granted by dispatching a RequestPermissionMessage and awaiting
 * the next PermissionRequestResultMessage on the dispatcher. Below API 23 every permission counts
 * as granted. Only one request is in flight at a time.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Jalnotec.Customer.Droid.Messages;
using Righthand.MessageBus;

namespace Jalnotec.Customer.Droid.Services.Implementation
{
    public class PermissionManager : IPermissionManager
    {
        private readonly IDispatcher dispatcher;
        private bool requesting;

        public PermissionManager(IDispatcher dispatcher)
        {
            this.dispatcher = dispatcher;
        }

        public async Task<bool> IsPermissionGranted(string permission, CancellationToken ct)
        {
            if ((int)Android.OS.Build.VERSION.SdkInt >= 23)         // Android 6.0 (API 23) for new permission request sheme
            {
                // A second call made while one is waiting gets false immediately instead of
                // queuing behind it.
                if (requesting)
                {
                    return false;
                }

                requesting = true;

                dispatcher.Dispatch(new RequestPermissionMessage(permission));

                try
                {
                    // No timeout of its own: the wait ends when the result message arrives or ct is
                    // cancelled.
                    PermissionRequestResultMessage result = await dispatcher.GetMessageAsync<PermissionRequestResultMessage>(ct)
                        .ConfigureAwait(false);

                    requesting = false;

                    // Only a Granted result counts; any other result gives false.
                    return result.Result == PermissionRequestResult.Granted;
                }
                catch (OperationCanceledException)
                {
                }
                catch (Exception)
                {
                }
                finally
                {
                    requesting = false;
                }

                // Cancellation through ct, or any error during the wait, ends here with false,
                // after finally has already cleared requesting.
                return false;
            }

            return true;
        }
    }
}
