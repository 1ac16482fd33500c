// Stand-in for Android.Runtime.JNIEnv: references, strings, arrays and the old-style method calls, answered
// by the JVM stand-in.
using System;
using System.Linq;
using Java.Interop;
using Jvm;

namespace Android.Runtime {

	public static class JNIEnv {

		public static IntPtr NewString (string? text) => JavaVM.NewRef (text);

		public static string? GetString (IntPtr value, JniHandleOwnership transfer) => (string?) JavaVM.Take (value, transfer);

		public static void DeleteLocalRef (IntPtr handle) => JavaVM.DeleteRef (handle);

		public static IntPtr NewGlobalRef (IntPtr handle) => JavaVM.NewRef (JavaVM.Resolve (handle));

		public static void DeleteGlobalRef (IntPtr handle) => JavaVM.DeleteRef (handle);

		public static IntPtr GetObjectClass (IntPtr handle) => JavaVM.NewRef (JavaVM.ClassOf (JavaVM.Resolve (handle)!));

		public static bool IsInstanceOf (IntPtr handle, IntPtr clazz) => JavaVM.ClassOf (JavaVM.Resolve (handle)!).IsAssignableTo ((JavaClass) JavaVM.Resolve (clazz)!);

		public static string GetClassNameFromInstance (IntPtr handle) => JavaVM.ClassOf (JavaVM.Resolve (handle)!).Name.Replace ('/', '.');

		public static IntPtr GetMethodID (IntPtr kls, string name, string signature) => JavaVM.MethodId ((JavaClass) JavaVM.Resolve (kls)!, $"{name}.{signature}");

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaVM.CallMethod (jobject, jmethod, (JniArgumentValue*) parms);

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod) => JavaVM.CallMethod (jobject, jmethod, null);

		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => JavaVM.NewRef (JavaVM.CallMethod (jobject, jmethod, (JniArgumentValue*) parms));

		public static unsafe IntPtr CallObjectMethod (IntPtr jobject, IntPtr jmethod) => JavaVM.NewRef (JavaVM.CallMethod (jobject, jmethod, null));

		public static unsafe bool CallBooleanMethod (IntPtr jobject, IntPtr jmethod) => (bool) JavaVM.CallMethod (jobject, jmethod, null)!;

		public static unsafe int CallIntMethod (IntPtr jobject, IntPtr jmethod, JValue* parms) => (int) JavaVM.CallMethod (jobject, jmethod, (JniArgumentValue*) parms)!;

		/// <summary>
		/// Local and global references are alike here: both come from JavaVM.NewRef and both are
		/// freed by JavaVM.DeleteRef.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IJavaObject? value) => value == null ? IntPtr.Zero : NewGlobalRef (value.Handle);

		public static Array? GetArray (IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
		{
			if (JavaVM.Take (array_ptr, transfer) is not Array items)
				return null;
			var result = Array.CreateInstance (element_type, items.Length);
			for (int i = 0; i < items.Length; i++)
				result.SetValue (JavaVM.ToManaged (items.GetValue (i), element_type), i);
			return result;
		}

		public static IntPtr NewArray<T> (T[]? array) =>
			array == null ? IntPtr.Zero : JavaVM.NewRef (typeof (T).IsPrimitive ? array.Clone () : array.Select (e => JavaVM.ToJava (e)).ToArray ());

		public static void CopyArray<T> (IntPtr src, T[] dest)
		{
			var items = (Array) JavaVM.Resolve (src)!;
			for (int i = 0; i < dest.Length; i++)
				dest [i] = (T) JavaVM.ToManaged (items.GetValue (i), typeof (T))!;
		}

		public static void CopyArray<T> (T[] src, IntPtr dest)
		{
			var items = (Array) JavaVM.Resolve (dest)!;
			for (int i = 0; i < src.Length; i++)
				items.SetValue (JavaVM.ToJava (src [i]), i);
		}
	}
}
