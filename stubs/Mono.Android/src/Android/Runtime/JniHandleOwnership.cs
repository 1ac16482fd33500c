// Stand-in for Android.Runtime.JniHandleOwnership: whether a callee takes over the JNI reference it is given.
namespace Android.Runtime {

	public enum JniHandleOwnership {
		DoNotTransfer = 0,
		TransferLocalRef = 1,
	}
}
