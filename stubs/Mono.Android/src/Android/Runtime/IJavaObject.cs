// Stand-in for Android.Runtime.IJavaObject: a C# object with a Java object behind it.
using System;

namespace Android.Runtime {

	public interface IJavaObject : IDisposable {

		IntPtr Handle { get; }
	}
}
