// Stand-in for Java.Lang.Throwable: a Java exception as a C# exception; the JVM stand-in throws its errors
// (NoSuchMethodError, NoSuchFieldError) as these.
using System;
using Android.Runtime;
using Java.Interop;
using Jvm;

namespace Java.Lang {

	[Register ("java/lang/Throwable", DoNotGenerateAcw=true)]
	public partial class Throwable : System.Exception, IJavaObject, IJavaPeerable {

		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));

		/// <summary>
		/// Only the .NET message is set here, so no Java object is made and Handle stays zero.
		/// Xamarin.Android's constructor creates a java.lang.Throwable.
		/// </summary>
		public Throwable (string message) : base (message)
		{
		}

		public Throwable (IntPtr handle, JniHandleOwnership transfer)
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
			JavaVM.Unbind (this, Handle);
			Handle = IntPtr.Zero;
		}
	}

	[Register ("java/lang/NoSuchMethodError", DoNotGenerateAcw=true)]
	public partial class NoSuchMethodError : Throwable {

		public NoSuchMethodError (string message) : base (message)
		{
		}
	}

	[Register ("java/lang/NoSuchFieldError", DoNotGenerateAcw=true)]
	public partial class NoSuchFieldError : Throwable {

		public NoSuchFieldError (string message) : base (message)
		{
		}
	}
}
