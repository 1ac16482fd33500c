// Stand-in for Java.Interop.JniType: a Java class of the JVM stand-in and a reference to it.
using Jvm;

namespace Java.Interop {

	public sealed class JniType {

		internal JniType (string name)
		{
			Class = JavaVM.Class (name);
			PeerReference = new JniObjectReference (JavaVM.NewRef (Class));
		}

		internal JavaClass Class { get; }

		public JniObjectReference PeerReference { get; }
	}
}
