// Stand-in for Java.Lang.Integer (the JVM stand-in keeps an Integer as a boxed int).
using System;
using Android.Runtime;
using Jvm;

namespace Java.Lang {

	[Register ("java/lang/Integer", DoNotGenerateAcw=true)]
	public sealed partial class Integer : Object {

		internal Integer (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Integer (int value) : base (JavaVM.NewRef (value), JniHandleOwnership.TransferLocalRef)
		{
		}

		public int IntValue () => (int) JavaVM.Resolve (Handle)!;
	}
}
