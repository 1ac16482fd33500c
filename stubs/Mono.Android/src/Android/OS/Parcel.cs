// Stand-in for Android.OS.Parcel (android.os.Parcel).
using Android.Runtime;

namespace Android.OS {

	[Register ("android/os/Parcel", DoNotGenerateAcw=true)]
	public partial class Parcel : Java.Lang.Object {
	}
}
