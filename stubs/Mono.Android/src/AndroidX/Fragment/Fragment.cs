// Stand-in for AndroidX.Fragment.App: FragmentActivity (with its FragmentManager), the core ComponentActivity
// (the lifecycle owner), Fragment and DialogFragment. A dialog fragment shown under a tag stays in its manager
// until its dialog is dismissed.
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;

namespace AndroidX.Core.App {

	[Register ("androidx/core/app/ComponentActivity", DoNotGenerateAcw=true)]
	public partial class ComponentActivity : Activity, AndroidX.Lifecycle.ILifecycleOwner {

		public AndroidX.Lifecycle.Lifecycle Lifecycle => lifecycle;
	}
}

namespace AndroidX.Fragment.App {

	[Register ("androidx/fragment/app/FragmentActivity", DoNotGenerateAcw=true)]
	public partial class FragmentActivity : AndroidX.Core.App.ComponentActivity {

		FragmentManager? fragmentManager;

		public FragmentManager SupportFragmentManager => fragmentManager ??= new FragmentManager (this);
	}

	[Register ("androidx/fragment/app/FragmentManager", DoNotGenerateAcw=true)]
	public partial class FragmentManager : Java.Lang.Object {

		readonly List<Fragment> fragments = new ();

		internal FragmentManager (FragmentActivity activity)
		{
			Activity = activity;
		}

		internal FragmentActivity Activity { get; }

		public Fragment? FindFragmentByTag (string tag) => fragments.LastOrDefault (f => f.Tag == tag);

		internal void Add (Fragment fragment, string? tag)
		{
			fragment.Tag = tag;
			fragments.Add (fragment);
			fragment.OnAttach (Activity);
		}

		internal void Remove (Fragment fragment) => fragments.Remove (fragment);
	}

	[Register ("androidx/fragment/app/Fragment", DoNotGenerateAcw=true)]
	public partial class Fragment : Java.Lang.Object {

		public Context? Context { get; private set; }

		public string? Tag { get; internal set; }

		public virtual void OnAttach (Context context) => Context = context;
	}

	[Register ("androidx/fragment/app/DialogFragment", DoNotGenerateAcw=true)]
	public partial class DialogFragment : Fragment {

		public Dialog? Dialog { get; private set; }

		public virtual Dialog OnCreateDialog (Bundle? savedInstanceState) => new Dialog (Context!);

		/// <summary>
		/// Adds, attaches and shows at once here, so FindFragmentByTag finds the fragment right
		/// after this call, whereas AndroidX commits a transaction that runs later.
		/// </summary>
		public void Show (FragmentManager manager, string? tag)
		{
			manager.Add (this, tag);
			Dialog = OnCreateDialog (null);
			Dialog.DismissEvent += (sender, e) => manager.Remove (this);
			Dialog.Show ();
		}
	}
}
