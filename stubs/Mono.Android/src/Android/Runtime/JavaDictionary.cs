// Stand-in for Android.Runtime.JavaDictionary<K,V>: copies a C# dictionary into a Java java.util.HashMap and back.
using System;
using System.Collections.Generic;
using System.Linq;
using Jvm;

namespace Android.Runtime {

	public partial class JavaDictionary<K, V> where K : notnull {

		/// <summary>
		/// A copy here; Mono.Android wraps the map in a JavaDictionary.
		/// </summary>
		public static IntPtr ToLocalJniHandle (IDictionary<K, V>? dictionary) => dictionary == null ? IntPtr.Zero : JavaVM.NewRef (JavaVM.NewMap (dictionary));

		public static IDictionary<K, V>? FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			((JavaObject?) JavaVM.Take (handle, transfer))?.Value is Dictionary<object, object?> map
				? map.ToDictionary (e => (K) JavaVM.ToManaged (e.Key, typeof (K))!, e => (V) JavaVM.ToManaged (e.Value, typeof (V))!)
				: null;
	}
}
