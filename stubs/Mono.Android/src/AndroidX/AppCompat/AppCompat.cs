// Stand-in for AndroidX.AppCompat: AppCompatActivity (its support action bar, which the theme shows at
// first), ActionBar (keeps its title and whether it shows), AlertDialog with its Builder (the buttons are Buttons that run
// their handler and dismiss the dialog), AppCompatResources and AppCompatToggleButton.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace AndroidX.AppCompat.App {

	[Register ("androidx/appcompat/app/AppCompatActivity", DoNotGenerateAcw=true)]
	public partial class AppCompatActivity : AndroidX.Fragment.App.FragmentActivity {

		ActionBar? actionBar;

		public ActionBar SupportActionBar => actionBar ??= new ActionBar ();

		public virtual bool OnSupportNavigateUp () => false;
	}

	[Register ("androidx/appcompat/app/ActionBar", DoNotGenerateAcw=true)]
	public partial class ActionBar : Java.Lang.Object {

		public string? Title { get; set; }

		public bool IsShowing { get; private set; } = true;

		public void Show () => IsShowing = true;

		public void Hide () => IsShowing = false;

		/// <summary>
		/// This setter and the next two do nothing in this stub, whereas AppCompat shows the up
		/// arrow, enables the home button and sets the bar's background.
		/// </summary>
		public void SetDisplayHomeAsUpEnabled (bool showHomeAsUp)
		{
		}

		public void SetHomeButtonEnabled (bool enabled)
		{
		}

		public void SetBackgroundDrawable (Drawable? d)
		{
		}
	}

	[Register ("androidx/appcompat/app/AppCompatDialog", DoNotGenerateAcw=true)]
	public partial class AppCompatDialog : Android.App.Dialog {

		public AppCompatDialog (Context context) : base (context)
		{
		}
	}

	[Register ("androidx/appcompat/app/AlertDialog", DoNotGenerateAcw=true)]
	public partial class AlertDialog : AppCompatDialog {

		readonly Dictionary<int, Button> buttons = new ();

		AlertDialog (Context context) : base (context)
		{
		}

		public Button? GetButton (int whichButton) => buttons.GetValueOrDefault (whichButton);

		void AddButton (DialogButtonType which, string text, EventHandler<DialogClickEventArgs>? handler)
		{
			var button = new Button (Context) { Text = text };
			button.Click += (sender, e) => {
				handler?.Invoke (this, new DialogClickEventArgs ());
				Dismiss ();
			};
			buttons [(int) which] = button;
		}

		[Register ("androidx/appcompat/app/AlertDialog$Builder", DoNotGenerateAcw=true)]
		public partial class Builder : Java.Lang.Object {

			readonly AlertDialog dialog;

			public Builder (Context context)
			{
				dialog = new AlertDialog (context);
			}

			public Builder SetTitle (int titleId) => SetTitle (dialog.Context.GetString (titleId));

			public Builder SetTitle (string? title)
			{
				dialog.Title = title;
				return this;
			}

			public Builder SetMessage (int messageId) => SetMessage (dialog.Context.GetString (messageId));

			public Builder SetMessage (string? message)
			{
				dialog.Message = message;
				return this;
			}

			public Builder SetPositiveButton (int textId, EventHandler<DialogClickEventArgs>? handler)
			{
				dialog.AddButton (DialogButtonType.Positive, dialog.Context.GetString (textId), handler);
				return this;
			}

			public Builder SetNegativeButton (int textId, EventHandler<DialogClickEventArgs>? handler)
			{
				dialog.AddButton (DialogButtonType.Negative, dialog.Context.GetString (textId), handler);
				return this;
			}

			/// <summary>
			/// Gives back the one dialog the builder has filled, so a second Create returns the
			/// same instance, unlike AppCompat, which builds a new dialog each call.
			/// </summary>
			public AlertDialog Create () => dialog;
		}
	}
}

namespace AndroidX.AppCompat.Content.Res {

	public static class AppCompatResources {

		public static Drawable? GetDrawable (Context context, int resId) => context.Resources.GetDrawable (resId, null);
	}
}

namespace AndroidX.AppCompat.Widget {

	[Register ("androidx/appcompat/widget/AppCompatToggleButton", DoNotGenerateAcw=true)]
	public partial class AppCompatToggleButton : ToggleButton {

		public AppCompatToggleButton (Context context, IAttributeSet? attrs) : base (context, attrs)
		{
		}
	}
}
