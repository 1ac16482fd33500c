// Stand-in for Android.Widget ImageView (keeps its drawable; a bitmap is kept in a BitmapDrawable),
// ProgressBar (keeps its progress) and Toast (a shown toast's text is listed on the Device).
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;
using Android.Views;

namespace Android.Widget {

	[Register ("android/widget/ImageView", DoNotGenerateAcw=true)]
	public partial class ImageView : View {

		public ImageView (Context context, IAttributeSet? attrs) : base (context, attrs)
		{
		}

		public Drawable? Drawable { get; private set; }

		public void SetImageBitmap (Bitmap? bm) => Drawable = bm == null ? null : new BitmapDrawable (bm);

		public void SetImageDrawable (Drawable? drawable) => Drawable = drawable;
	}

	[Register ("android/widget/ProgressBar", DoNotGenerateAcw=true)]
	public partial class ProgressBar : View {

		public ProgressBar (Context context, IAttributeSet? attrs) : base (context, attrs)
		{
		}

		public int Progress { get; set; }
	}

	public enum ToastLength {
		Long = 1,
	}

	[Register ("android/widget/Toast", DoNotGenerateAcw=true)]
	public partial class Toast : Java.Lang.Object {

		Toast (string text)
		{
			Text = text;
		}

		public string Text { get; }

		public static Toast MakeText (Context context, string text, ToastLength duration) => new Toast (text);

		public static Toast MakeText (Context context, int resId, ToastLength duration) => new Toast (context.GetString (resId));

		public void Show () => Device.Toasts.Add (Text);
	}
}
