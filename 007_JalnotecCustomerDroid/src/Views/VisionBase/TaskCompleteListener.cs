/*
 * Completes a .NET TaskCompletionSource from a Play services task, so BarcodeScannerProcessor can
 * await ML Kit results.
 */
using System;
using System.Threading.Tasks;
using Android.Gms.Tasks;
using Android.Runtime;
using Java.Lang;
using Java.Util;
using Jalnotec.Customer.Droid.Views.VisionBase;

namespace Jalnotec.Customer.Droid.Views.VisionBase
{
    public class TaskCompleteListener : ArrayList, IOnCompleteListener
    {
        private readonly TaskCompletionSource<ArrayList> taskCompletionSource;
        public TaskCompleteListener(TaskCompletionSource<ArrayList> tcs)
        {
            this.taskCompletionSource = tcs;
        }

        public void OnComplete(Android.Gms.Tasks.Task task)
        {
            // Cancellation is checked first; a successful result is cast to ArrayList, and any
            // other outcome passes the task's exception to the source.
            if (task.IsCanceled)
            {
                taskCompletionSource.SetCanceled();
            }
            else if (task.IsSuccessful)
            {
                taskCompletionSource.SetResult(task.Result.JavaCast<ArrayList>());
            }
            else
            {
                taskCompletionSource.SetException(task.Exception);
            }
        }
    }
}
