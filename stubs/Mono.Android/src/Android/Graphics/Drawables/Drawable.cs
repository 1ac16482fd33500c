// Stand-in for Android.Graphics.Drawables: Drawable (its intrinsic size; drawing does nothing),
// VectorDrawable (a <vector> drawable resource, sized by its width and height), ColorDrawable and
// BitmapDrawable.
using Android.Runtime;

namespace Android.Graphics.Drawables {

	[Register ("android/graphics/drawable/Drawable", DoNotGenerateAcw=true)]
	public partial class Drawable : Java.Lang.Object {

		protected Drawable ()
		{
		}

		internal Drawable (int intrinsicWidth, int intrinsicHeight)
		{
			IntrinsicWidth = intrinsicWidth;
			IntrinsicHeight = intrinsicHeight;
		}

		public int IntrinsicWidth { get; }

		public int IntrinsicHeight { get; }

		/// <summary>
		/// Bounds are not stored, unlike Android, where Bounds then returns them.
		/// </summary>
		public void SetBounds (int left, int top, int right, int bottom)
		{
		}

		public virtual void Draw (Canvas canvas)
		{
		}
	}

	[Register ("android/graphics/drawable/VectorDrawable", DoNotGenerateAcw=true)]
	public partial class VectorDrawable : Drawable {

		internal VectorDrawable (int intrinsicWidth, int intrinsicHeight) : base (intrinsicWidth, intrinsicHeight)
		{
		}
	}

	[Register ("android/graphics/drawable/ColorDrawable", DoNotGenerateAcw=true)]
	public partial class ColorDrawable : Drawable {

		/// <summary>
		/// The color is dropped; Android's ColorDrawable keeps it as its Color.
		/// </summary>
		public ColorDrawable (Color color)
		{
		}
	}

	[Register ("android/graphics/drawable/BitmapDrawable", DoNotGenerateAcw=true)]
	public partial class BitmapDrawable : Drawable {

		public BitmapDrawable (Bitmap bitmap) : base (bitmap.Width, bitmap.Height)
		{
			Bitmap = bitmap;
		}

		public Bitmap Bitmap { get; }
	}
}
