// Stand-in for Java.Interop.JavaTypeParametersAttribute: the Java type parameters of a bound generic type.
using System;

namespace Java.Interop {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface)]
	public sealed class JavaTypeParametersAttribute : Attribute {

		public JavaTypeParametersAttribute (string[] typeParameters)
		{
			TypeParameters = typeParameters;
		}

		public string[] TypeParameters { get; }
	}
}
