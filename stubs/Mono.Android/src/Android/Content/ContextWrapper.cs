// Stand-in for Android.Content.ContextWrapper (android.content.ContextWrapper): takes its resources from the
// base context it wraps.
using System;
using Android.Content.Res;
using Android.Runtime;

namespace Android.Content {

	[Register ("android/content/ContextWrapper", DoNotGenerateAcw=true)]
	public partial class ContextWrapper : Context {

		public ContextWrapper ()
		{
		}

		public ContextWrapper (Context @base)
		{
			BaseContext = @base;
		}

		protected ContextWrapper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public Context? BaseContext { get; private set; }

		/// <summary>
		/// Only Resources comes from the base context; Android's ContextWrapper forwards every call
		/// there.
		/// </summary>
		public override Resources Resources => BaseContext?.Resources ?? base.Resources;

		protected virtual void AttachBaseContext (Context @base) => BaseContext = @base;
	}
}
