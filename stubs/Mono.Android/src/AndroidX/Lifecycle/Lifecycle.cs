// Stand-in for AndroidX.Lifecycle: an activity's Lifecycle (its current state, one of the State singletons)
// and ILifecycleOwner.
using Android.Runtime;
using Java.Interop;

namespace AndroidX.Lifecycle {

	[Register ("androidx/lifecycle/Lifecycle", DoNotGenerateAcw=true)]
	public partial class Lifecycle : Java.Lang.Object {

		public State CurrentState { get; internal set; } = State.Initialized;

		[Register ("androidx/lifecycle/Lifecycle$State", DoNotGenerateAcw=true)]
		public sealed partial class State : Java.Lang.Object {

			State ()
			{
			}

			public static State Destroyed { get; } = new State ();

			public static State Initialized { get; } = new State ();

			public static State Created { get; } = new State ();

			public static State Started { get; } = new State ();

			public static State Resumed { get; } = new State ();
		}
	}

	public partial interface ILifecycleOwner : IJavaObject, IJavaPeerable {

		Lifecycle Lifecycle { get; }
	}
}
