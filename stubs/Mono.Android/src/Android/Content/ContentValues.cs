// Stand-in for Android.Content.ContentValues (android.content.ContentValues).
using System;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/ContentValues", DoNotGenerateAcw=true)]
	public partial class ContentValues : Java.Lang.Object {

		protected ContentValues (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
