// Stand-in for Java.Lang.Object: the C# peer of a Java object of the JVM stand-in. One made in C# with new
// gets a Java object of its own; one made by the runtime wraps an existing Java object.
using System;
using Android.Runtime;
using Java.Interop;
using Jvm;

namespace Java.Lang {

	[Register ("java/lang/Object", DoNotGenerateAcw=true)]
	public partial class Object : IJavaObject, IJavaPeerable {

		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));

		public Object ()
		{
			Handle = JavaVM.Create (this);
		}

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			SetHandle (handle, transfer);
		}

		public IntPtr Handle { get; private set; }

		public virtual JniPeerMembers JniPeerMembers => _members;

		protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		protected virtual Type ThresholdType => _members.ManagedPeerType;

		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			Handle = JavaVM.Bind (this, value, transfer);
		}

		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing)
		{
			JavaVM.Unbind (this, Handle);
			Handle = IntPtr.Zero;
		}

		/// <summary>
		/// The handle's C# peer, or a new one: of the C# class bound to its Java class, or for an interface
		/// T of the invoker its [Register] names.
		/// </summary>
		public static T? GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T?) JavaVM.GetObject (handle, transfer, typeof (T));

		public static T? GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);
	}
}
