// Stand-in for Android.Runtime.RegisterAttribute: the Java name of a bound type or member; the JVM stand-in
// reads it to find a Java class's C# type and the handlers of Java-to-C# calls.
using System;

namespace Android.Runtime {

	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Constructor | AttributeTargets.Method | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
	public sealed class RegisterAttribute : Attribute {

		public RegisterAttribute (string name)
		{
			Name = name;
		}

		/// <summary>
		/// On a member: its JNI signature and the connector (<c>"Get…Handler[:Invoker type, assembly]"</c>);
		/// on an interface: an empty signature and the invoker's type name.
		/// </summary>
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}

		public string Name { get; }

		public string? Signature { get; }

		public string? Connector { get; }

		public bool DoNotGenerateAcw { get; set; }
	}
}
