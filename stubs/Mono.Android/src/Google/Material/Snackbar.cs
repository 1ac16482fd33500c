// Stand-in for Google.Android.Material.Snackbar: a Snackbar shown is listed on the Device until dismissed. Its
// view holds its text and its action button; tapping the action runs it and dismisses the bar, telling the
// callbacks why it was dismissed.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Google.Android.Material.Snackbar {

	[Register ("com/google/android/material/snackbar/BaseTransientBottomBar", DoNotGenerateAcw=true)]
	public abstract partial class BaseTransientBottomBar : Java.Lang.Object {

		readonly List<BaseCallback> callbacks = new ();

		private protected BaseTransientBottomBar (View anchor)
		{
			View = new LinearLayout (anchor.Context);
		}

		public LinearLayout View { get; }

		public Java.Lang.Object AddCallback (BaseCallback callback)
		{
			callbacks.Add (callback);
			return this;
		}

		/// <summary>
		/// Showing only lists the bar on Device; nothing is drawn or animated, unlike the real
		/// Snackbar.
		/// </summary>
		public void Show () => Device.Snackbars.Add ((Snackbar) this);

		public void Dismiss () => Dismiss (BaseCallback.DismissEventManual);

		private protected void Dismiss (int e)
		{
			if (!Device.Snackbars.Remove ((Snackbar) this))
				return;
			foreach (var callback in callbacks)
				callback.OnDismissed (this, e);
		}

		[Register ("com/google/android/material/snackbar/BaseTransientBottomBar$BaseCallback", DoNotGenerateAcw=true)]
		public abstract partial class BaseCallback : Java.Lang.Object {

			public const int DismissEventAction = 1;
			public const int DismissEventManual = 3;

			public virtual void OnDismissed (Java.Lang.Object? transientBottomBar, int e)
			{
			}
		}
	}

	[Register ("com/google/android/material/snackbar/Snackbar", DoNotGenerateAcw=true)]
	public sealed partial class Snackbar : BaseTransientBottomBar {

		public const int LengthIndefinite = -2;

		/// <summary>
		/// The duration is ignored: the bar stays listed until Dismiss or its action runs, where
		/// the real Snackbar dismisses itself when a short or long duration ends.
		/// </summary>
		Snackbar (View anchor, string text, int duration) : base (anchor)
		{
			Text = text;
			View.AddView (new TextView (anchor.Context) { Text = text });
		}

		public string Text { get; }

		public static Snackbar Make (View view, string text, int duration) => new Snackbar (view, text, duration);

		public Snackbar SetAction (string text, Action<View> clickHandler)
		{
			var action = new Button (View.Context) { Text = text };
			action.Click += (sender, e) => {
				clickHandler (action);
				Dismiss (BaseCallback.DismissEventAction);
			};
			View.AddView (action);
			return this;
		}
	}
}
