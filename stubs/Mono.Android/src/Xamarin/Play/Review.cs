// Stand-in for Play Core's in-app review (Xamarin.Google.Android.Play.Core.Review) and its Tasks: the review
// manager gives a review info at once and launches the review flow, which Play shows as its own sheet (listed on
// the Device) and completes without telling the result.
using Android.App;
using Android.Content;
using Android.Runtime;
using Java.Interop;

namespace Xamarin.Google.Android.Play.Core.Tasks {

	[Register ("com/google/android/play/core/tasks/Task", DoNotGenerateAcw=true)]
	public partial class Task : Java.Lang.Object {

		internal Task (Java.Lang.Object? result)
		{
			Result = result;
		}

		internal Java.Lang.Object? Result { get; }

		public bool IsSuccessful => true;

		public Java.Lang.Object? GetResult (Java.Lang.Class exceptionType) => Result;

		public Task AddOnCompleteListener (IOnCompleteListener listener)
		{
			listener.OnComplete (this);
			return this;
		}
	}

	public partial interface IOnCompleteListener : IJavaObject, IJavaPeerable {

		void OnComplete (Task task);
	}
}

namespace Xamarin.Google.Android.Play.Core.Review {

	using Xamarin.Google.Android.Play.Core.Tasks;

	[Register ("com/google/android/play/core/review/ReviewInfo", DoNotGenerateAcw=true)]
	public sealed partial class ReviewInfo : Java.Lang.Object {

		internal ReviewInfo ()
		{
		}
	}

	public partial interface IReviewManager : IJavaObject, IJavaPeerable {

		Task LaunchReviewFlow (Activity activity, ReviewInfo reviewInfo);

		Task RequestReviewFlow ();
	}

	public static class ReviewManagerFactory {

		public static IReviewManager Create (Context context) => new ReviewManager ();

		sealed class ReviewManager : Java.Lang.Object, IReviewManager {

			public Task RequestReviewFlow () => new Task (new ReviewInfo ());

			public Task LaunchReviewFlow (Activity activity, ReviewInfo reviewInfo)
			{
				Device.ReviewFlows.Add (activity);
				return new Task (null);
			}
		}
	}
}
