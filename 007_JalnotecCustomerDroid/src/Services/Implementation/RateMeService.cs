/*
 * Runs the Google Play in-app review flow and lets callers await it. StartAsync requests review
 * info and registers this object as listener on both Play tasks. The first completion launches the
 * review flow, and the second completion finishes the awaited task. forceReturn tells the two
 * completions apart.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Java.Lang;
using Xamarin.Google.Android.Play.Core.Review;
using Xamarin.Google.Android.Play.Core.Tasks;
using Task = System.Threading.Tasks.Task;
using PlayTask = Xamarin.Google.Android.Play.Core.Tasks.Task;

namespace Jalnotec.Customer.Droid.Services.Implementation
{
    public class RateMeService : Java.Lang.Object, IOnCompleteListener
    {
        private readonly Activity context;

        private TaskCompletionSource<bool> tcs;
        private IReviewManager manager;
        private bool forceReturn;
        private PlayTask launchTask;

        public RateMeService(Activity context)
        {
            this.context = context;
        }

        public async Task StartAsync()
        {
            // Starting again cancels a still-pending earlier run, whose await then throws.
            tcs?.TrySetCanceled();
            tcs = new TaskCompletionSource<bool>();

            manager = ReviewManagerFactory.Create(context);
            forceReturn = false;

            PlayTask request = manager.RequestReviewFlow();
            request.AddOnCompleteListener(this);

            await tcs.Task;

            manager.Dispose();
            request.Dispose();
        }

        #region IOnCompleteListener

        void IOnCompleteListener.OnComplete(PlayTask task)
        {
            // Example: if the request fails, forceReturn is false and the result is false. If the
            // request succeeds, forceReturn is set to true and the flow is launched. The launch's
            // completion then arrives here with forceReturn true and sets true, whether or not the
            // launch succeeded.
            if (!task.IsSuccessful || forceReturn)
            {
                tcs.TrySetResult(forceReturn);

                launchTask?.Dispose();
                return;
            }

            try
            {
                ReviewInfo reviewInfo = (ReviewInfo)task.GetResult(Class.FromType(typeof(ReviewInfo)));

                forceReturn = true;
                launchTask = manager.LaunchReviewFlow(context, reviewInfo);
                launchTask.AddOnCompleteListener(this);
            }
            catch (System.Exception)
            {
                // A failure while reading ReviewInfo or launching the flow ends the run with
                // false.
                tcs.TrySetResult(false);
            }
        }

        #endregion
    }
}
