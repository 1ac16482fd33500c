// Stand-in for Java.Interop.JniPeerMembers: the constructors, methods and static fields of a bound Java
// class, called by their "name.descriptor" ids through the JVM stand-in.
using System;
using Android.Runtime;
using Jvm;

namespace Java.Interop {

	public class JniPeerMembers {

		public JniPeerMembers (string jniPeerTypeName, Type managedPeerType)
		{
			JniPeerType = new JniType (jniPeerTypeName);
			ManagedPeerType = managedPeerType;
			InstanceMethods = new JniInstanceMethods (this);
			StaticMethods = new JniStaticMethods (this);
			StaticFields = new JniStaticFields (this);
		}

		public JniType JniPeerType { get; }

		public Type ManagedPeerType { get; }

		public JniInstanceMethods InstanceMethods { get; }

		public JniStaticMethods StaticMethods { get; }

		public JniStaticFields StaticFields { get; }

		public sealed class JniInstanceMethods {

			readonly JniPeerMembers members;

			internal JniInstanceMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			static object Target (IJavaPeerable self) => JavaVM.Resolve (((IJavaObject) self).Handle)!;

			// Virtual and abstract calls start at the object's own class, nonvirtual ones at the bound class.
			unsafe object? Virtual (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
			{
				var target = Target (self);
				return JavaVM.Invoke (JavaVM.ClassOf (target), encodedMember, target, parameters);
			}

			unsafe object? Nonvirtual (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				JavaVM.Invoke (members.JniPeerType.Class, encodedMember, Target (self), parameters);

			/// <summary>
			/// The constructor signature and arguments are unused here: the Java object starts
			/// empty, and FinishCreateInstance runs the constructor on it. Java.Interop instead
			/// either passes them to JNI's NewObject or allocates first and then calls the
			/// constructor.
			/// </summary>
			public unsafe JniObjectReference StartCreateInstance (string constructorSignature, Type declaringType, JniArgumentValue* parameters) =>
				new (JavaVM.NewRef (new JavaObject (JavaVM.ClassFor (declaringType))));

			public unsafe void FinishCreateInstance (string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters) =>
				JavaVM.Initialize (Target (self), members.JniPeerType.Class, constructorSignature, parameters);

			public unsafe void InvokeVirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Virtual (encodedMember, self, parameters);

			public unsafe JniObjectReference InvokeVirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				new (JavaVM.NewRef (Virtual (encodedMember, self, parameters)));

			public unsafe bool InvokeVirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				(bool) Virtual (encodedMember, self, parameters)!;

			public unsafe int InvokeVirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				(int) Virtual (encodedMember, self, parameters)!;

			public unsafe void InvokeNonvirtualVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Nonvirtual (encodedMember, self, parameters);

			public unsafe JniObjectReference InvokeNonvirtualObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				new (JavaVM.NewRef (Nonvirtual (encodedMember, self, parameters)));

			public unsafe bool InvokeNonvirtualBooleanMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				(bool) Nonvirtual (encodedMember, self, parameters)!;

			public unsafe int InvokeNonvirtualInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				(int) Nonvirtual (encodedMember, self, parameters)!;

			public unsafe long InvokeNonvirtualInt64Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				(long) Nonvirtual (encodedMember, self, parameters)!;

			public unsafe void InvokeAbstractVoidMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				Virtual (encodedMember, self, parameters);

			public unsafe JniObjectReference InvokeAbstractObjectMethod (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				new (JavaVM.NewRef (Virtual (encodedMember, self, parameters)));

			public unsafe int InvokeAbstractInt32Method (string encodedMember, IJavaPeerable self, JniArgumentValue* parameters) =>
				(int) Virtual (encodedMember, self, parameters)!;
		}

		public sealed class JniStaticMethods {

			readonly JniPeerMembers members;

			internal JniStaticMethods (JniPeerMembers members)
			{
				this.members = members;
			}

			unsafe object? Invoke (string encodedMember, JniArgumentValue* parameters) =>
				JavaVM.Invoke (members.JniPeerType.Class, encodedMember, null, parameters);

			public unsafe void InvokeVoidMethod (string encodedMember, JniArgumentValue* parameters) => Invoke (encodedMember, parameters);

			public unsafe JniObjectReference InvokeObjectMethod (string encodedMember, JniArgumentValue* parameters) =>
				new (JavaVM.NewRef (Invoke (encodedMember, parameters)));

			public unsafe bool InvokeBooleanMethod (string encodedMember, JniArgumentValue* parameters) => (bool) Invoke (encodedMember, parameters)!;
		}

		public sealed class JniStaticFields {

			readonly JniPeerMembers members;

			internal JniStaticFields (JniPeerMembers members)
			{
				this.members = members;
			}

			// "NAME.Ldescriptor;": the result is a new local reference.
			public JniObjectReference GetObjectValue (string encodedMember) =>
				new (JavaVM.NewRef (members.JniPeerType.Class.GetStatic (encodedMember.Substring (0, encodedMember.IndexOf ('.')))));
		}
	}
}
