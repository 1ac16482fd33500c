// Stand-in for Android.OS.Bundle (android.os.Bundle): named values kept in memory.
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Android.OS {

	[Register ("android/os/Bundle", DoNotGenerateAcw=true)]
	public partial class Bundle : Java.Lang.Object {

		internal readonly Dictionary<string, object?> values = new ();

		public Bundle ()
		{
		}

		protected Bundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public void PutString (string key, string? value) => values [key] = value;
	}
}
