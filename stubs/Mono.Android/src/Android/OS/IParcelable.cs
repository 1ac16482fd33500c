// Stand-in for Android.OS.IParcelable (android.os.Parcelable) and IParcelableCreator (Parcelable.Creator).
using Android.Runtime;
using Java.Interop;

namespace Android.OS {

	[Register ("android/os/Parcelable", "", "Android.OS.IParcelableInvoker")]
	public partial interface IParcelable : IJavaObject, IJavaPeerable {
	}

	[Register ("android/os/Parcelable$Creator", "", "Android.OS.IParcelableCreatorInvoker")]
	public partial interface IParcelableCreator : IJavaObject, IJavaPeerable {

		Java.Lang.Object CreateFromParcel (Parcel source);

		Java.Lang.Object[] NewArray (int size);
	}
}
