// Stand-in for AndroidX.VectorDrawable.Graphics.Drawable.VectorDrawableCompat; on the Device's SDK level vector
// resources load as the platform's VectorDrawable, so none is made.
using Android.Runtime;

namespace AndroidX.VectorDrawable.Graphics.Drawable {

	[Register ("androidx/vectordrawable/graphics/drawable/VectorDrawableCompat", DoNotGenerateAcw=true)]
	public partial class VectorDrawableCompat : Android.Graphics.Drawables.Drawable {

		VectorDrawableCompat ()
		{
		}
	}
}
