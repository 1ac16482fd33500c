// Stand-in for Java.Interop.IJavaPeerable: a C# peer of a Java object, with its JNI member table.
using System;

namespace Java.Interop {

	public interface IJavaPeerable : IDisposable {

		JniPeerMembers JniPeerMembers { get; }
	}
}
