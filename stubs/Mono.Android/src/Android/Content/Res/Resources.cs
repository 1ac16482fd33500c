// Stand-in for Android.Content.Res.Resources, Configuration and TypedArray: the app's resources, named by the
// int ids of its Resource class (found through [assembly: ResourceDesigner(…, IsApplication=true)]) and read
// from the Resources folder copied beside the app: values/ (values-LANG/ first, for the configuration's
// locale), drawable/, font/ and layout/.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Android.App;
using Android.Graphics;
using Android.Graphics.Drawables;
using Android.Runtime;
using Android.Util;

namespace Android.Content.Res {

	[Register ("android/content/res/Configuration", DoNotGenerateAcw=true)]
	public partial class Configuration : Java.Lang.Object {

		public Configuration ()
		{
		}

		/// <summary>
		/// Copies only Locale, the one setting this stub keeps.
		/// </summary>
		public Configuration (Configuration o)
		{
			Locale = o.Locale;
		}

		public Java.Util.Locale? Locale { get; set; }

		public void SetLocale (Java.Util.Locale? loc) => Locale = loc;
	}

	[Register ("android/content/res/Resources", DoNotGenerateAcw=true)]
	public partial class Resources : Java.Lang.Object {

		internal static readonly XNamespace AndroidNamespace = "http://schemas.android.com/apk/res/android";
		static readonly string Folder = System.IO.Path.Combine (AppContext.BaseDirectory, "Resources");
		static Dictionary<int, (string Type, string Name)>? names;
		static Dictionary<(string Type, string Name), int>? ids;
		static readonly Lazy<Dictionary<(string Language, string Type, string Name), string>> values = new (LoadValues);

		internal Resources (Configuration configuration)
		{
			Configuration = configuration;
		}

		public Configuration Configuration { get; }

		public DisplayMetrics DisplayMetrics => Device.Display;

		public string GetString (int id) => Regex.Replace (Value (id, "string"), @"\\(.)", m => m.Groups [1].Value == "n" ? "\n" : m.Groups [1].Value);

		public string GetResourceEntryName (int resid) => NameOf (resid).Name;

		/// <summary>
		/// Only dp, dip, sp, px or no unit (read as px) are accepted; pt, in and mm throw
		/// NotFoundException here, though Android accepts them.
		/// </summary>
		public float GetDimension (int id) => ParseDimension (Value (id, "dimen"));

		/// <summary>
		/// Ignores resolveRefs and sets only Float, to the bare number with its unit dropped (so
		/// "16dp" gives 16); Android fills the TypedValue's type and data too.
		/// </summary>
		public void GetValue (int id, TypedValue outValue, bool resolveRefs) =>
			outValue.Float = float.Parse (Regex.Match (Value (id, "dimen"), @"^-?[\d.]+").Value, CultureInfo.InvariantCulture);

		/// <summary>
		/// The theme is ignored; six hex digits get alpha FF, so #336699 gives 0xFF336699.
		/// </summary>
		public int GetColor (int id, Theme? theme)
		{
			var hex = Value (id, "color").TrimStart ('#');
			return (int) (uint.Parse (hex, NumberStyles.HexNumber) | (hex.Length == 6 ? 0xFF000000 : 0));
		}

		/// <summary>
		/// Reads only the root's android:width and android:height (0 when absent) and ignores the
		/// theme; Android inflates the whole drawable.
		/// </summary>
		public Drawable GetDrawable (int id, Theme? theme)
		{
			var root = XDocument.Load (File ("drawable", id)).Root!;
			int width = (int) ParseDimension ((string?) root.Attribute (AndroidNamespace + "width") ?? "0");
			int height = (int) ParseDimension ((string?) root.Attribute (AndroidNamespace + "height") ?? "0");
			return root.Name.LocalName == "vector" ? new VectorDrawable (width, height) : new Drawable (width, height);
		}

		/// <summary>
		/// Checks only that the font file exists and returns a plain Typeface; Android loads the
		/// font itself.
		/// </summary>
		public Typeface GetFont (int id)
		{
			if (!System.IO.File.Exists (File ("font", id)))
				throw new NotFoundException ($"Font resource ID #0x{id:x} has no file");
			return new Typeface ();
		}

		internal float ParseDimension (string value)
		{
			var m = Regex.Match (value.Trim (), @"^(-?[\d.]+)(dp|dip|sp|px)?$");
			if (!m.Success)
				throw new NotFoundException ($"'{value}' is not a dimension");
			var unit = m.Groups [2].Value switch {
				"dp" or "dip" => ComplexUnitType.Dip,
				"sp" => ComplexUnitType.Sp,
				_ => ComplexUnitType.Px,
			};
			return TypedValue.ApplyDimension (unit, float.Parse (m.Groups [1].Value, CultureInfo.InvariantCulture), DisplayMetrics);
		}

		/// <summary>
		/// An XML attribute's value: a <c>@string/…</c> reference becomes its text, any other stays as written.
		/// </summary>
		internal string Resolve (string value) => value.StartsWith ("@string/", StringComparison.Ordinal) ? GetString (IdOf (value)) : value;

		string Value (int id, string type)
		{
			var (t, name) = NameOf (id);
			if (t != type)
				throw new NotFoundException ($"Resource ID #0x{id:x} is a {t}, not a {type}");
			var language = Configuration.Locale?.Language ?? "";
			return values.Value.GetValueOrDefault ((language, t, name)) ?? values.Value.GetValueOrDefault (("", t, name))
				?? throw new NotFoundException ($"{t}/{name} has no value");
		}

		internal static string File (string folder, int id) => System.IO.Path.Combine (Folder, folder, NameOf (id).Name + ".xml");

		internal static (string Type, string Name) NameOf (int id) =>
			Table ().TryGetValue (id, out var name) ? name : throw new NotFoundException ($"Resource ID #0x{id:x}");

		/// <summary>
		/// The id of a reference written as <c>@type/name</c> or <c>@+id/name</c>.
		/// </summary>
		internal static int IdOf (string reference)
		{
			var parts = reference.TrimStart ('@', '+').Split ('/');
			Table ();
			return ids!.TryGetValue ((parts [0], parts [1]), out var id) ? id : throw new NotFoundException ($"{reference} is not in the app's Resource class");
		}

		static Dictionary<int, (string Type, string Name)> Table ()
		{
			if (names != null)
				return names;
			var designer = AppDomain.CurrentDomain.GetAssemblies ()
				.Select (a => (Assembly: a, Attribute: a.GetCustomAttribute<ResourceDesignerAttribute> ()))
				.FirstOrDefault (a => a.Attribute?.IsApplication == true);
			var resource = designer.Assembly?.GetType (designer.Attribute!.FullName) ?? throw new NotFoundException ("No application Resource class is loaded");
			var table = new Dictionary<int, (string, string)> ();
			var byName = new Dictionary<(string, string), int> ();
			foreach (var nested in resource.GetNestedTypes ().Where (t => t.Name != "Styleable")) {
				var type = nested.Name switch { "Attribute" => "attr", "Dimension" => "dimen", var n => n.ToLowerInvariant () };
				foreach (var field in nested.GetFields ().Where (f => f.IsLiteral && f.FieldType == typeof (int))) {
					var id = (int) field.GetRawConstantValue ()!;
					table [id] = (type, field.Name);
					byName [(type, field.Name)] = id;
				}
			}
			ids = byName;
			return names = table;
		}

		static Dictionary<(string, string, string), string> LoadValues ()
		{
			var all = new Dictionary<(string, string, string), string> ();
			foreach (var dir in Directory.GetDirectories (Folder, "values*"))
				foreach (var file in Directory.GetFiles (dir, "*.xml"))
					foreach (var e in XDocument.Load (file).Root!.Elements ()) {
						var type = e.Name.LocalName == "item" ? (string?) e.Attribute ("type") : e.Name.LocalName;
						if (type is "string" or "color" or "dimen")
							all [(System.IO.Path.GetFileName (dir) [6..].TrimStart ('-'), type, (string) e.Attribute ("name")!)] = e.Value;
					}
			return all;
		}

		[Register ("android/content/res/Resources$Theme", DoNotGenerateAcw=true)]
		public sealed partial class Theme : Java.Lang.Object {
		}

		[Register ("android/content/res/Resources$NotFoundException", DoNotGenerateAcw=true)]
		public partial class NotFoundException : Java.Lang.Exception {

			public NotFoundException (string message) : base (message)
			{
			}
		}
	}

	/// <summary>
	/// The values a view's XML attributes give for the attrs of a styleable.
	/// </summary>
	[Register ("android/content/res/TypedArray", DoNotGenerateAcw=true)]
	public partial class TypedArray : Java.Lang.Object {

		readonly Resources resources;
		readonly string?[] values;

		internal TypedArray (Resources resources, IAttributeSet? set, int[] attrs)
		{
			this.resources = resources;
			values = attrs.Select (a => set.Get (Resources.NameOf (a).Name)).ToArray ();
		}

		public string? GetString (int index) => values [index] is { } v ? resources.Resolve (v) : null;

		public int GetDimensionPixelSize (int index, int defValue) => values [index] is { } v ? (int) (resources.ParseDimension (v) + 0.5f) : defValue;

		public int GetResourceId (int index, int defValue) => values [index] is { } v && v.StartsWith ('@') ? Resources.IdOf (v) : defValue;
	}
}
