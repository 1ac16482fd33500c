// Stand-in for Java.Util.ArrayList (java.util.ArrayList) as C# code uses it: a list of Java objects.
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Util {

	[Register ("java/util/ArrayList", DoNotGenerateAcw=true)]
	public partial class ArrayList : Java.Lang.Object {

		readonly List<Java.Lang.Object?> items = new ();

		public ArrayList ()
		{
		}

		public bool Add (Java.Lang.Object? item)
		{
			items.Add (item);
			return true;
		}

		public Java.Lang.Object? Get (int index) => items [index];

		public int Size () => items.Count;
	}
}
