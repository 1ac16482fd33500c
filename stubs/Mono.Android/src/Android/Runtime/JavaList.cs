// Stand-in for Android.Runtime.JavaList and JavaList<T>: copy a C# list into a Java java.util.ArrayList and back.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Jvm;

namespace Android.Runtime {

	public partial class JavaList {

		public static System.IntPtr ToLocalJniHandle (IList? items) => JavaVM.NewList (items);

		/// <summary>
		/// Copies into a List; Mono.Android wraps the Java list in a JavaList.
		/// </summary>
		public static IList? FromJniHandle (System.IntPtr handle, JniHandleOwnership transfer) =>
			JavaVM.ItemsOf (handle, transfer)?.Select (e => JavaVM.ToManaged (e, typeof (object))).ToList ();
	}

	public partial class JavaList<T> {

		public static System.IntPtr ToLocalJniHandle (IList<T>? items) => JavaVM.NewList (items);

		public static IList<T>? FromJniHandle (System.IntPtr handle, JniHandleOwnership transfer) =>
			JavaVM.ItemsOf (handle, transfer)?.Select (e => (T) JavaVM.ToManaged (e, typeof (T))!).ToList ();
	}
}
