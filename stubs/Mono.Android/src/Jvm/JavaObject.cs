// Stand-in for an object in the Java VM: its class and the state the class keeps in it.
using Android.Runtime;

namespace Jvm {

	public sealed class JavaObject {

		public JavaObject (JavaClass @class, object? value = null)
		{
			Class = @class;
			Value = value;
		}

		public JavaClass Class { get; }

		/// <summary>
		/// The object's state: a <c>java/util/HashMap</c> keeps a <c>Dictionary&lt;object, object?&gt;</c>, a
		/// <c>java/util/ArrayList</c> a <c>List&lt;object?&gt;</c>; other classes keep what their methods need.
		/// </summary>
		public object? Value { get; set; }

		// The C# object that stands for this Java object, if one was made or bound.
		internal IJavaObject? Peer;
	}
}
