// Stand-in for Android.App.Dialog and ProgressDialog: a window over the activity; shown ones are listed on the
// Device until dismissed.
using System;
using Android.Content;
using Android.Runtime;

namespace Android.App {

	[Register ("android/app/Dialog", DoNotGenerateAcw=true)]
	public partial class Dialog : Java.Lang.Object {

		public Dialog (Context context)
		{
			Context = context;
		}

		public Context Context { get; }

		public string? Title { get; set; }

		public string? Message { get; set; }

		public bool IsShowing { get; private set; }

		public event EventHandler? DismissEvent;

		public void Show ()
		{
			IsShowing = true;
			Device.Dialogs.Add (this);
		}

		public void Dismiss ()
		{
			if (!IsShowing)
				return;
			IsShowing = false;
			Device.Dialogs.Remove (this);
			DismissEvent?.Invoke (this, EventArgs.Empty);
		}
	}

	[Register ("android/app/ProgressDialog", DoNotGenerateAcw=true)]
	public partial class ProgressDialog : Dialog {

		public ProgressDialog (Context context) : base (context)
		{
		}

		/// <summary>
		/// indeterminate is ignored here, whereas Android's ProgressDialog.show passes it to the
		/// dialog as its indeterminate mode.
		/// </summary>
		public static ProgressDialog Show (Context context, string? title, string? message, bool indeterminate)
		{
			var dialog = new ProgressDialog (context) { Title = title, Message = message };
			dialog.Show ();
			return dialog;
		}
	}
}
