// Stand-in for Android.Runtime.GeneratedEnumAttribute and AnnotationAttribute: markers the binding
// generator puts on enum parameters and on annotation types; nothing reads them here.
using System;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
	public sealed class GeneratedEnumAttribute : Attribute {
	}

	[AttributeUsage (AttributeTargets.Class)]
	public sealed class AnnotationAttribute : Attribute {

		public AnnotationAttribute (string javaName)
		{
			JavaName = javaName;
		}

		public string JavaName { get; }
	}
}
