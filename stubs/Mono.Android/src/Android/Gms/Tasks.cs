// Stand-in for Android.Gms.Tasks: a Play services Task, which completes once with a result, an exception or as
// cancelled and then calls its complete-listeners (at once for one added later).
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Android.Gms.Tasks {

	[Register ("com/google/android/gms/tasks/Task", DoNotGenerateAcw=true)]
	public partial class Task : Java.Lang.Object {

		readonly List<IOnCompleteListener> listeners = new ();

		public bool IsComplete { get; private set; }

		public bool IsCanceled { get; private set; }

		public bool IsSuccessful => IsComplete && !IsCanceled && Exception == null;

		public Java.Lang.Object? Result { get; private set; }

		public Java.Lang.Exception? Exception { get; private set; }

		public Task AddOnCompleteListener (IOnCompleteListener listener)
		{
			if (IsComplete)
				listener.OnComplete (this);
			else
				listeners.Add (listener);
			return this;
		}

		internal void Complete (Java.Lang.Object? result, Java.Lang.Exception? exception = null, bool canceled = false)
		{
			(IsComplete, Result, Exception, IsCanceled) = (true, result, exception, canceled);
			foreach (var listener in listeners)
				listener.OnComplete (this);
			listeners.Clear ();
		}
	}

	public partial interface IOnCompleteListener : IJavaObject, IJavaPeerable {

		void OnComplete (Task task);
	}
}
