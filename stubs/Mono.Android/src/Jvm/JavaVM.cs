// Stand-in for the Java VM behind JNI: the reference table, the loaded classes, calls by JNI id, and the
// link between Java objects and their C# peers.
//
// A Java value, as Java-side code sees it, is null, a .NET string (java/lang/String), a boxed int, bool or
// long (Integer, Boolean, Long), a .NET array (a Java array; object?[] holds references), a JavaClass
// (java/lang/Class) or a JavaObject (every other object).
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Runtime;
using Java.Interop;

namespace Jvm {

	public static class JavaVM {

		static readonly ConcurrentDictionary<string, JavaClass> classes = new ();
		static readonly ConcurrentDictionary<IntPtr, object> references = new ();
		static readonly ConcurrentDictionary<string, IntPtr> methodIds = new ();
		static readonly ConcurrentDictionary<IntPtr, string> methodNames = new ();
		static readonly ConcurrentDictionary<Type, JavaClass> managedClasses = new ();
		static readonly ConcurrentDictionary<string, Type> boundTypes = new ();
		static readonly HashSet<Assembly> scanned = new ();
		static long lastReference, lastMethodId;

		/// <summary>
		/// The class of that JNI name; one not defined yet is made empty, extending java/lang/Object.
		/// </summary>
		public static JavaClass Class (string name) =>
			classes.GetOrAdd (name, n => new JavaClass (n, n == "java/lang/Object" ? null : Class ("java/lang/Object")));

		/// <summary>
		/// Defines a class as Java-side code declares it; add its methods and static fields to the result.
		/// </summary>
		public static JavaClass Define (string name, string super = "java/lang/Object", params string[] interfaces)
		{
			var c = Class (name);
			lock (c) {
				c.Super = Class (super);
				c.Interfaces = interfaces.Select (Class).ToArray ();
				c.Linked = true;
			}
			return c;
		}

		/// <summary>
		/// Java's <c>new</c>: an object of that class made by its constructor of that signature.
		/// </summary>
		public static JavaObject New (string className, string signature = "()V", params object?[] args)
		{
			var o = new JavaObject (Class (className));
			Construct (o, o.Class, signature, args);
			return o;
		}

		/// <summary>
		/// A virtual call from Java: the method of the object's own class answers, or the C# method of its
		/// peer where a C# class overrides or implements it.
		/// </summary>
		public static object? Call (object target, string encodedMember, params object?[] args) =>
			Find (ClassOf (target), encodedMember) (target as JavaObject, args);

		static JavaMethod Find (JavaClass start, string encodedMember) =>
			start.Find (encodedMember) ?? throw new Java.Lang.NoSuchMethodError ($"{start.Name}.{encodedMember}");

		static void Construct (JavaObject o, JavaClass declaring, string signature, object?[] args)
		{
			var init = declaring.FindConstructor (signature);
			if (init == null && signature != "()V")
				throw new Java.Lang.NoSuchMethodError ($"{declaring.Name}.<init>.{signature}");
			init?.Invoke (o, args);
		}

		internal static IntPtr NewRef (object? value)
		{
			if (value == null)
				return IntPtr.Zero;
			var handle = (IntPtr) Interlocked.Increment (ref lastReference);
			references [handle] = value;
			return handle;
		}

		internal static object? Resolve (IntPtr handle)
		{
			if (handle == IntPtr.Zero)
				return null;
			return references.TryGetValue (handle, out var value) ? value : throw new ArgumentException ($"0x{handle:x} is not a live JNI reference.");
		}

		internal static void DeleteRef (IntPtr handle) => references.TryRemove (handle, out _);

		// A reference handed over with TransferLocalRef is freed once read.
		internal static object? Take (IntPtr handle, JniHandleOwnership transfer)
		{
			var value = Resolve (handle);
			if (transfer == JniHandleOwnership.TransferLocalRef)
				DeleteRef (handle);
			return value;
		}

		internal static JavaClass ClassOf (object value) => value switch {
			JavaObject o => o.Class,
			string => Class ("java/lang/String"),
			int => Class ("java/lang/Integer"),
			bool => Class ("java/lang/Boolean"),
			long => Class ("java/lang/Long"),
			JavaClass => Class ("java/lang/Class"),
			byte[] => Class ("[B"),
			Array => Class ("[Ljava/lang/Object;"),
			_ => throw new ArgumentException ($"{value.GetType ()} is not a Java value."),
		};

		internal static IntPtr MethodId (JavaClass c, string encodedMember)
		{
			Find (c, encodedMember);
			return methodIds.GetOrAdd (encodedMember, m => {
				var id = (IntPtr) Interlocked.Increment (ref lastMethodId);
				methodNames [id] = m;
				return id;
			});
		}

		internal static unsafe object? CallMethod (IntPtr self, IntPtr methodId, JniArgumentValue* args)
		{
			var target = Resolve (self)!;
			return Invoke (ClassOf (target), methodNames [methodId], target, args);
		}

		internal static unsafe object? Invoke (JavaClass start, string encodedMember, object? target, JniArgumentValue* args) =>
			Find (start, encodedMember) (target as JavaObject, ReadArgs (encodedMember, args));

		internal static unsafe void Initialize (object target, JavaClass declaring, string signature, JniArgumentValue* args) =>
			Construct ((JavaObject) target, declaring, signature, ReadArgs (signature, args));

		// Z, I and J arrive as bool, int and long, references as Java values.
		static unsafe object?[] ReadArgs (string descriptor, JniArgumentValue* args)
		{
			var values = new List<object?> ();
			for (int i = descriptor.IndexOf ('(') + 1; descriptor [i] != ')'; i++) {
				char kind = descriptor [i];
				while (descriptor [i] == '[')
					i++;
				if (descriptor [i] == 'L')
					i = descriptor.IndexOf (';', i);
				var a = args [values.Count];
				values.Add (kind switch { 'Z' => a.z, 'I' => a.i, 'J' => a.j, _ => Resolve (a.l) });
			}
			return values.ToArray ();
		}

		// A C# object made with new gets a Java object of its class, made by the ()V constructor.
		internal static IntPtr Create (IJavaObject peer)
		{
			var o = new JavaObject (ClassFor (peer.GetType ())) { Peer = peer };
			Construct (o, o.Class, "()V", []);
			return NewRef (o);
		}

		// The peer keeps a reference of its own (a global one, in JNI terms).
		internal static IntPtr Bind (IJavaObject peer, IntPtr handle, JniHandleOwnership transfer)
		{
			var value = Take (handle, transfer);
			if (value is JavaObject o)
				Interlocked.CompareExchange (ref o.Peer, peer, null);
			return NewRef (value);
		}

		internal static void Unbind (IJavaObject peer, IntPtr handle)
		{
			if (Resolve (handle) is JavaObject o)
				Interlocked.CompareExchange (ref o.Peer, null, peer);
			DeleteRef (handle);
		}

		internal static object? GetObject (IntPtr handle, JniHandleOwnership transfer, Type type) =>
			Take (handle, transfer) is { } value ? PeerOf (value, type) : null;

		// The object's peer if it is of that type; else a new one of the C# class bound to its class or a
		// super class, else of the invoker of the interface asked for.
		static IJavaObject PeerOf (object value, Type type)
		{
			if (value is JavaObject { Peer: { } peer } && type.IsInstanceOfType (peer))
				return peer;
			var peerType = ManagedTypeOf (ClassOf (value), type) ?? (type.IsInterface ? InvokerOf (type) : type);
			var ctor = peerType.GetConstructor (BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, [typeof (IntPtr), typeof (JniHandleOwnership)])
				?? throw new MissingMethodException (peerType.FullName, ".ctor(IntPtr, JniHandleOwnership)");
			var handle = NewRef (value);
			try {
				return (IJavaObject) ctor.Invoke (BindingFlags.DoNotWrapExceptions, null, [handle, JniHandleOwnership.DoNotTransfer], null);
			} finally {
				DeleteRef (handle);
			}
		}

		static Type? ManagedTypeOf (JavaClass c, Type wanted)
		{
			for (JavaClass? k = c; k != null; k = k.Super)
				if ((k.ManagedType ?? BoundType (k.Name)) is { IsAbstract: false } t && wanted.IsAssignableFrom (t))
					return t;
			return null;
		}

		// The C# class whose [Register] names that Java class (an interface's invoker does not count).
		static Type? BoundType (string name)
		{
			if (boundTypes.TryGetValue (name, out var type))
				return type;
			lock (scanned)
				foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies ())
					if (scanned.Add (assembly) && (assembly == typeof (JavaVM).Assembly || assembly.GetReferencedAssemblies ().Any (r => r.Name == "Mono.Android")))
						foreach (var t in assembly.GetTypes ())
							if (t.IsClass && !t.ContainsGenericParameters && RegisteredName (t) is { } n && !t.GetInterfaces ().Any (i => RegisteredName (i) == n))
								boundTypes.TryAdd (n, t);
			return boundTypes.GetValueOrDefault (name);
		}

		static string? RegisteredName (Type type) => type.GetCustomAttribute<RegisterAttribute> (false)?.Name;

		static Type InvokerOf (Type iface) =>
			iface.GetCustomAttribute<RegisterAttribute> (false) is { Connector.Length: > 0 } r
				? FindType (r.Connector, iface.Assembly)
				: throw new InvalidCastException ($"{iface} names no invoker.");

		// By full name ('/' marks a nested type as in [Register]), first in that assembly, then in any loaded one.
		static Type FindType (string fullName, Assembly first)
		{
			fullName = fullName.Replace ('/', '+');
			return first.GetType (fullName) ?? AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (fullName)).FirstOrDefault (t => t != null)
				?? throw new TypeLoadException ($"{fullName} is not loaded.");
		}

		// The Java class of a C# type: the one its [Register] names; a C# subclass of a bound class gets a class
		// of its own whose overridden and implemented methods its C# code answers (Xamarin's Java callable
		// wrapper).
		internal static JavaClass ClassFor (Type type) => managedClasses.GetOrAdd (type, Link);

		static JavaClass Link (Type type)
		{
			var register = type.GetCustomAttribute<RegisterAttribute> (false);
			var c = Class (register?.Name ?? type.FullName!.Replace ('.', '/').Replace ('+', '$'));
			lock (c) {
				if (!c.Linked) {
					if (type.BaseType is { } b && typeof (IJavaObject).IsAssignableFrom (b))
						c.Super = ClassFor (b);
					c.Interfaces = type.GetInterfaces ().Select (RegisteredName).Where (n => n != null && n != c.Name).Select (n => Class (n!)).ToArray ();
					c.Linked = true;
				}
				if (register is not { DoNotGenerateAcw: true }) {
					c.ManagedType = type;
					AddManagedMethods (c, type);
				}
			}
			return c;
		}

		static void AddManagedMethods (JavaClass c, Type type)
		{
			var overridden = type.GetMethods (BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly)
				.Select (m => m.GetBaseDefinition ()).Where (m => m.DeclaringType != type);
			var implemented = type.GetInterfaces ().Where (i => type.BaseType?.IsAssignableTo (i) != true).SelectMany (i => i.GetMethods ());
			foreach (var m in overridden.Concat (implemented))
				if (m.GetCustomAttribute<RegisterAttribute> (false) is { Connector.Length: > 0 } r)
					c.Method ($"{r.Name}.{r.Signature}", Connect (r.Connector, m.DeclaringType!));
		}

		// The connector names the static Get…Handler (of the type after ':', else of the declaring type) whose
		// n_… marshal delegate takes the call; the assembly part of the connector is not needed.
		static JavaMethod Connect (string connector, Type declaring)
		{
			var parts = connector.Split (':', 2);
			Delegate? handler = null;
			return (self, args) => {
				handler ??= (Delegate) (parts.Length == 2 ? FindType (parts [1].Split (',') [0].Trim (), declaring.Assembly) : declaring)
					.GetMethod (parts [0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)!.Invoke (null, null)!;
				var parameters = handler.Method.GetParameters ();
				var native = new object? [parameters.Length];
				native [0] = IntPtr.Zero;
				native [1] = NewRef (self);
				for (int i = 2; i < native.Length; i++)
					native [i] = parameters [i].ParameterType == typeof (IntPtr) ? NewRef (args [i - 2]) : args [i - 2];
				try {
					var result = handler.Method.Invoke (handler.Target, BindingFlags.DoNotWrapExceptions, null, native, null);
					return result is IntPtr r ? Take (r, JniHandleOwnership.TransferLocalRef) : result;
				} finally {
					foreach (var n in native)
						if (n is IntPtr h)
							DeleteRef (h);
				}
			};
		}

		internal static object? ToJava (object? value) => value is IJavaObject j ? Resolve (j.Handle) : value;

		internal static object? ToManaged (object? value, Type type) =>
			value is JavaObject ? PeerOf (value, typeof (IJavaObject).IsAssignableFrom (type) ? type : typeof (Java.Lang.Object)) : value;

		internal static IntPtr NewList (IEnumerable? items) =>
			items == null ? IntPtr.Zero : NewRef (new JavaObject (Class ("java/util/ArrayList"), items.Cast<object?> ().Select (ToJava).ToList ()));

		internal static IEnumerable<object?>? ItemsOf (IntPtr list, JniHandleOwnership transfer) =>
			(List<object?>?) ((JavaObject?) Take (list, transfer))?.Value;

		internal static JavaObject NewMap<K, V> (IEnumerable<KeyValuePair<K, V>> entries) =>
			new (Class ("java/util/HashMap"), entries.ToDictionary (e => ToJava (e.Key)!, e => ToJava (e.Value)));
	}
}
