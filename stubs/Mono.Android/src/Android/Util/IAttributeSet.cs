// Stand-in for Android.Util.IAttributeSet (android.util.AttributeSet).
using Android.Runtime;
using Java.Interop;

namespace Android.Util {

	[Register ("android/util/AttributeSet", "", "Android.Util.IAttributeSetInvoker")]
	public partial interface IAttributeSet : IJavaObject, IJavaPeerable {
	}
}
