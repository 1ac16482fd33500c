// Stand-in for Java.Nio.ByteBuffer (java.nio.ByteBuffer): a buffer of bytes.
using Android.Runtime;

namespace Java.Nio {

	[Register ("java/nio/ByteBuffer", DoNotGenerateAcw=true)]
	public abstract partial class ByteBuffer : Java.Lang.Object {
	}
}
