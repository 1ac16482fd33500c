// Stand-in for the Android.Widget text views: TextView (its text, from android:text or set), Button,
// CheckedTextView, CompoundButton (checked state; a tap toggles it before the click handlers run, raising
// CheckedChange) and ToggleButton.
using System;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Util;
using Android.Views;
using Java.Lang;

namespace Android.Widget {

	[Register ("android/widget/TextView", DoNotGenerateAcw=true)]
	public partial class TextView : View {

		string text = "";
		ICharSequence? formatted;

		public TextView (Context context) : this (context, null)
		{
		}

		public TextView (Context context, IAttributeSet? attrs) : base (context, attrs)
		{
			if (attrs.Get ("android:text") is { } t)
				Text = context.Resources.Resolve (t);
		}

		public string Text {
			get => text;
			set {
				text = value ?? "";
				formatted = null;
			}
		}

		public ICharSequence? TextFormatted {
			get => formatted;
			set {
				Text = value?.ToString () ?? "";
				formatted = value;
			}
		}

		public Typeface? Typeface { get; set; }

		/// <summary>
		/// The color is ignored in this stub, whereas Android's TextView changes the color its text
		/// is drawn in.
		/// </summary>
		public void SetTextColor (Color color)
		{
		}
	}

	[Register ("android/widget/Button", DoNotGenerateAcw=true)]
	public partial class Button : TextView {

		public Button (Context context) : this (context, null)
		{
		}

		public Button (Context context, IAttributeSet? attrs) : base (context, attrs)
		{
		}
	}

	[Register ("android/widget/CheckedTextView", DoNotGenerateAcw=true)]
	public partial class CheckedTextView : TextView {

		public CheckedTextView (Context context, IAttributeSet? attrs) : base (context, attrs)
		{
			Checked = attrs.Get ("android:checked") == "true";
		}

		public bool Checked { get; set; }
	}

	[Register ("android/widget/CompoundButton", DoNotGenerateAcw=true)]
	public abstract partial class CompoundButton : Button {

		bool isChecked;

		protected CompoundButton (Context context, IAttributeSet? attrs) : base (context, attrs)
		{
			isChecked = attrs.Get ("android:checked") == "true";
		}

		public bool Checked {
			get => isChecked;
			set {
				if (isChecked == value)
					return;
				isChecked = value;
				CheckedChange?.Invoke (this, new CheckedChangeEventArgs ());
			}
		}

		public event EventHandler<CheckedChangeEventArgs>? CheckedChange;

		public void Toggle () => Checked = !Checked;

		public override bool PerformClick ()
		{
			Toggle ();
			return base.PerformClick ();
		}

		/// <summary>
		/// This stub's event args carry no IsChecked value, unlike the Xamarin.Android class, so a
		/// handler must read Checked on the sender.
		/// </summary>
		public class CheckedChangeEventArgs : EventArgs {
		}
	}

	[Register ("android/widget/ToggleButton", DoNotGenerateAcw=true)]
	public partial class ToggleButton : CompoundButton {

		public ToggleButton (Context context, IAttributeSet? attrs) : base (context, attrs)
		{
		}

		public ToggleButton (Context context, IAttributeSet? attrs, int defStyleAttr) : this (context, attrs)
		{
		}
	}
}
