// Stand-in for the Java.Lang members C# app code calls: Runnable.run, Class.FromType (the Java class of a C#
// type), CharSequence and the conversion of an object array to a Java array.
using System;
using System.Linq;
using Android.Runtime;
using Java.Interop;
using Jvm;

namespace Java.Lang {

	public partial interface IRunnable {

		void Run ();
	}

	public partial interface ICharSequence : IJavaObject, IJavaPeerable {
	}

	public sealed partial class Class {

		public static Class FromType (Type type) => new Class (JavaVM.NewRef (JavaVM.ClassFor (type)), JniHandleOwnership.TransferLocalRef);
	}

	public partial class Object {

		public static implicit operator Object? (Object?[]? value) =>
			value == null ? null : new Object (JavaVM.NewRef (value.Select (JavaVM.ToJava).ToArray ()), JniHandleOwnership.TransferLocalRef);
	}
}
