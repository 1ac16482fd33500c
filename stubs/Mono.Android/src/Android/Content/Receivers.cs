// Stand-in for Android.Content.BroadcastReceiver, ActivityNotFoundException and the dialog click types
// (DialogClickEventArgs, DialogButtonType).
using System;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/BroadcastReceiver", DoNotGenerateAcw=true)]
	public abstract partial class BroadcastReceiver : Java.Lang.Object {

		public abstract void OnReceive (Context context, Intent intent);
	}

	[Register ("android/content/ActivityNotFoundException", DoNotGenerateAcw=true)]
	public partial class ActivityNotFoundException : Java.Lang.Exception {

		public ActivityNotFoundException (string message) : base (message)
		{
		}
	}

	public enum DialogButtonType {
		Negative = -2,
		Positive = -1,
	}

	/// <summary>
	/// Empty here, unlike Mono.Android, whose click args carry the clicked Which button.
	/// </summary>
	public class DialogClickEventArgs : EventArgs {
	}
}
