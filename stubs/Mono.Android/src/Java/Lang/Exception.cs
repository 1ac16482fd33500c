// Stand-in for Java.Lang.Exception and IllegalArgumentException.
using System;
using Android.Runtime;

namespace Java.Lang {

	[Register ("java/lang/Exception", DoNotGenerateAcw=true)]
	public partial class Exception : Throwable {

		public Exception (string message) : base (message)
		{
		}

		public Exception (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw=true)]
	public partial class IllegalArgumentException : Exception {

		public IllegalArgumentException (string message) : base (message)
		{
		}
	}
}
