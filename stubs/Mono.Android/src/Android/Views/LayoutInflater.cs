// Stand-in for Android.Views.LayoutInflater (android.view.LayoutInflater): builds a view tree from one of the
// app's layout files (Resources/layout/NAME.xml beside the app). A tag names an android.widget, android.webkit
// or android.view class, or any class by its full name (AndroidX classes by their Java name); each view is made
// through its (Context, IAttributeSet) constructor and gets its layout params from its parent.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Runtime;
using Android.Util;

namespace Android.Views {

	[Register ("android/view/LayoutInflater", DoNotGenerateAcw=true)]
	public partial class LayoutInflater : Java.Lang.Object {

		static readonly Lazy<Dictionary<string, Type>> registered = new (() => typeof (View).Assembly.GetTypes ()
			.Where (t => typeof (View).IsAssignableFrom (t) && t.GetCustomAttribute<RegisterAttribute> (false) != null)
			.ToDictionary (t => t.GetCustomAttribute<RegisterAttribute> (false)!.Name));

		readonly Context context;

		internal LayoutInflater (Context context)
		{
			this.context = context;
		}

		public static LayoutInflater From (Context context) => (LayoutInflater) context.GetSystemService (Context.LayoutInflaterService)!;

		public View Inflate (int resource, ViewGroup? root) => Inflate (resource, root, root != null);

		/// <summary>
		/// A <c>&lt;merge&gt;</c> layout adds its children to root; any other gives its root view, which is added to
		/// root when attachToRoot (and then root is returned).
		/// </summary>
		public View Inflate (int resource, ViewGroup? root, bool attachToRoot)
		{
			var element = XDocument.Load (Resources.File ("layout", resource)).Root!;
			if (element.Name.LocalName == "merge") {
				if (root == null || !attachToRoot)
					throw new InvalidOperationException ("<merge /> can be used only with a valid ViewGroup root and attachToRoot=true");
				AddChildren (element, root);
				return root;
			}
			var attrs = new XmlAttributeSet (element);
			var view = Create (element, attrs);
			if (root == null)
				return view;
			view.LayoutParameters = root.GenerateLayoutParams (attrs);
			if (!attachToRoot)
				return view;
			root.AddView (view);
			return root;
		}

		View Create (XElement element, XmlAttributeSet attrs)
		{
			var tag = element.Name.LocalName;
			var candidates = tag.Contains ('.') ? [tag.Replace ('.', '/')] : new [] { "android/widget/", "android/webkit/", "android/view/" }.Select (p => p + tag);
			var type = candidates.Select (registered.Value.GetValueOrDefault).FirstOrDefault (t => t != null)
				?? AppDomain.CurrentDomain.GetAssemblies ().Select (a => a.GetType (tag)).FirstOrDefault (t => t != null)
				?? throw new InvalidOperationException ($"Error inflating class {tag}");
			var ctor = type.GetConstructor ([typeof (Context), typeof (IAttributeSet)]) ?? throw new MissingMethodException (type.FullName, ".ctor(Context, IAttributeSet)");
			var view = (View) ctor.Invoke (BindingFlags.DoNotWrapExceptions, null, [context, attrs], null);
			if (view is ViewGroup group)
				AddChildren (element, group);
			return view;
		}

		void AddChildren (XElement element, ViewGroup parent)
		{
			foreach (var child in element.Elements ()) {
				var attrs = new XmlAttributeSet (child);
				var view = Create (child, attrs);
				view.LayoutParameters = parent.GenerateLayoutParams (attrs);
				parent.AddView (view);
			}
		}
	}

	/// <summary>
	/// The activity's window; its decor view holds the content view.
	/// </summary>
	[Register ("android/view/Window", DoNotGenerateAcw=true)]
	public partial class Window : Java.Lang.Object {

		internal readonly Android.Widget.FrameLayout decor;

		internal Window (Context context)
		{
			decor = new Android.Widget.FrameLayout (context);
		}

		public View DecorView => decor;
	}
}
