// Stand-in for the attribute set of a layout XML element (android.util.AttributeSet as the inflater makes it):
// attributes of the android namespace are named "android:NAME", the app's own by their name.
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content.Res;

namespace Android.Util {

	sealed class XmlAttributeSet (XElement element) : Java.Lang.Object, IAttributeSet {

		readonly Dictionary<string, string> values = element.Attributes ().Where (a => !a.IsNamespaceDeclaration)
			.ToDictionary (a => a.Name.Namespace == Resources.AndroidNamespace ? "android:" + a.Name.LocalName : a.Name.LocalName, a => a.Value);

		internal string? this [string name] => values.GetValueOrDefault (name);
	}

	static class AttributeSetExtensions {

		internal static string? Get (this IAttributeSet? set, string name) => (set as XmlAttributeSet)? [name];
	}
}
