// Stand-in for Java.Util.ArrayList (java.util.ArrayList) as C# code uses it: the C# peer of a Java list of the JVM
// stand-in, whose items it reads and adds to.
using System;
using System.Collections.Generic;
using Android.Runtime;
using Jvm;

namespace Java.Util {

	[Register ("java/util/ArrayList", DoNotGenerateAcw=true)]
	public partial class ArrayList : Java.Lang.Object {

		public ArrayList ()
		{
		}

		protected ArrayList (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		List<object?> Items => (List<object?>) (((JavaObject) JavaVM.Resolve (Handle)!).Value ??= new List<object?> ());

		public bool Add (Java.Lang.Object? item)
		{
			Items.Add (JavaVM.ToJava (item));
			return true;
		}

		public Java.Lang.Object? Get (int index) => JavaVM.ToManaged (Items [index], typeof (Java.Lang.Object)) as Java.Lang.Object;

		public int Size () => Items.Count;
	}
}
