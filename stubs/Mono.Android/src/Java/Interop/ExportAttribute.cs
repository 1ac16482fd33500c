// Stand-in for Java.Interop.ExportAttribute: the Java name under which a C# method is callable (the WebView
// finds a JavaScript interface's methods by it).
using System;

namespace Java.Interop {

	[AttributeUsage (AttributeTargets.Method | AttributeTargets.Constructor)]
	public sealed class ExportAttribute : Attribute {

		public ExportAttribute (string name)
		{
			Name = name;
		}

		public string Name { get; }
	}
}
