// Stand-in for a class loaded in the Java VM: its name, super class, interfaces, methods and static fields.
using System;
using System.Collections.Concurrent;
using System.Linq;

namespace Jvm {

	/// <summary>
	/// The body of a Java method. <paramref name="self"/> is null for a static method; arguments and
	/// result are Java values (see <see cref="JavaVM"/>).
	/// </summary>
	public delegate object? JavaMethod (JavaObject? self, object?[] args);

	public sealed class JavaClass {

		readonly ConcurrentDictionary<string, JavaMethod> methods = new ();
		readonly ConcurrentDictionary<string, object?> fields = new ();

		internal JavaClass (string name, JavaClass? super)
		{
			Name = name;
			Super = super;
		}

		public string Name { get; }

		internal JavaClass? Super;
		internal JavaClass[] Interfaces = [];
		// Set once the super class and interfaces are known, from a Java-side definition or the bound C# type.
		internal bool Linked;
		// The C# class whose overrides answer for this class (a managed subclass made in C#).
		internal Type? ManagedType;

		/// <summary>
		/// Adds a method under its JNI id <c>"name.descriptor"</c>; a constructor is <c>"&lt;init&gt;.(…)V"</c>.
		/// </summary>
		public JavaClass Method (string encodedMember, JavaMethod body)
		{
			methods [encodedMember] = body;
			return this;
		}

		public JavaClass StaticField (string name, object? value)
		{
			fields [name] = value;
			return this;
		}

		internal JavaMethod? Find (string encodedMember)
		{
			for (var c = this; c != null; c = c.Super)
				if (c.methods.TryGetValue (encodedMember, out var m))
					return m;
			return null;
		}

		// Constructors are not inherited; only the implicit ()V one calls the super class's.
		internal JavaMethod? FindConstructor (string signature)
		{
			for (var c = this; c != null; c = signature == "()V" ? c.Super : null)
				if (c.methods.TryGetValue ("<init>." + signature, out var m))
					return m;
			return null;
		}

		internal object? GetStatic (string name)
		{
			for (var c = this; c != null; c = c.Super)
				if (c.fields.TryGetValue (name, out var v))
					return v;
			throw new Java.Lang.NoSuchFieldError ($"{Name}.{name}");
		}

		internal bool IsAssignableTo (JavaClass other) =>
			this == other || Super?.IsAssignableTo (other) == true || Interfaces.Any (i => i.IsAssignableTo (other));
	}
}
