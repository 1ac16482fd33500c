// Stand-in for Android.Content.Intent (android.content.Intent), ComponentName, IntentFilter (with the matching
// the Device uses to find the apps that answer an intent) and ActivityFlags.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Uri = Android.Net.Uri;

namespace Android.Content {

	[Register ("android/content/Intent", DoNotGenerateAcw=true)]
	public partial class Intent : Java.Lang.Object, IParcelable {

		public const string ActionChooser = "android.intent.action.CHOOSER";
		public const string ActionGetContent = "android.intent.action.GET_CONTENT";
		public const string ActionSend = "android.intent.action.SEND";
		public const string ActionView = "android.intent.action.VIEW";
		public const string CategoryBrowsable = "android.intent.category.BROWSABLE";
		public const string CategoryOpenable = "android.intent.category.OPENABLE";
		public const string ExtraInitialIntents = "android.intent.extra.INITIAL_INTENTS";
		public const string ExtraIntent = "android.intent.extra.INTENT";
		public const string ExtraMimeTypes = "android.intent.extra.MIME_TYPES";
		public const string ExtraText = "android.intent.extra.TEXT";
		public const string ExtraTitle = "android.intent.extra.TITLE";

		readonly Dictionary<string, object?> extras = new ();

		public Intent ()
		{
		}

		public Intent (string? action)
		{
			Action = action;
		}

		public Intent (string? action, Uri? uri) : this (action)
		{
			Data = uri;
		}

		/// <summary>
		/// An intent for the app's own activity of that type; the component's class is the type's
		/// assembly-qualified name.
		/// </summary>
		public Intent (Context packageContext, Type type)
		{
			Component = new ComponentName (packageContext.PackageName, type.AssemblyQualifiedName!);
		}

		protected Intent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		public string? Action { get; set; }

		public Uri? Data { get; private set; }

		public string? Type { get; private set; }

		public ActivityFlags Flags { get; private set; }

		public string? Package { get; private set; }

		public ComponentName? Component { get; private set; }

		public ICollection<string> Categories { get; } = new List<string> ();

		public Intent AddCategory (string category)
		{
			Categories.Add (category);
			return this;
		}

		public Intent AddFlags (ActivityFlags flags)
		{
			Flags |= flags;
			return this;
		}

		public Intent SetFlags (ActivityFlags flags)
		{
			Flags = flags;
			return this;
		}

		public Intent SetType (string? type)
		{
			Type = type;
			return this;
		}

		public Intent SetPackage (string? packageName)
		{
			Package = packageName;
			return this;
		}

		public Intent SetComponent (ComponentName? component)
		{
			Component = component;
			return this;
		}

		/// <summary>
		/// The device resolves intents by their own action, data and type, and ParseUri never reads a selector,
		/// so there is none to keep.
		/// </summary>
		public void SetSelector (Intent? selector)
		{
		}

		public Intent SetDataAndType (Uri? data, string? type)
		{
			Data = data;
			Type = type;
			return this;
		}

		public Intent PutExtra (string name, bool value) => Put (name, value);

		public Intent PutExtra (string name, string? value) => Put (name, value);

		public Intent PutExtra (string name, string[]? value) => Put (name, value);

		public Intent PutExtra (string name, IParcelable? value) => Put (name, value);

		public Intent PutExtra (string name, IParcelable[]? value) => Put (name, value);

		internal Intent Put (string name, object? value)
		{
			extras [name] = value;
			return this;
		}

		public bool GetBooleanExtra (string name, bool defaultValue) => extras.GetValueOrDefault (name) is bool b ? b : defaultValue;

		public long GetLongExtra (string name, long defaultValue) => extras.GetValueOrDefault (name) is long l ? l : defaultValue;

		public string? GetStringExtra (string name) => extras.GetValueOrDefault (name) as string;

		public ComponentName? ResolveActivity (PackageManager pm) =>
			Component ?? Device.Resolve (this).Select (a => new ComponentName (a.ActivityInfo?.PackageName, a.ActivityInfo?.Name ?? "")).FirstOrDefault ();

		public static Intent CreateChooser (Intent target, string? title) =>
			new Intent (ActionChooser).Put (ExtraIntent, target).Put (ExtraTitle, title);

		/// <summary>
		/// Reads an intent: URI (<c>intent://host/path#Intent;scheme=…;package=…;action=…;S.name=…;end</c>); its data is
		/// the URI under the given scheme, its action VIEW unless named.
		/// </summary>
		public static Intent ParseUri (string uri, IntentUriType flags)
		{
			var intent = new Intent (ActionView);
			int hash = uri.IndexOf ("#Intent;", StringComparison.Ordinal);
			if (hash < 0) {
				intent.Data = Uri.Parse (uri);
				return intent;
			}
			var data = uri [..hash];
			// Only the scheme, action and package keys and S. string extras are read; Android also
			// reads keys such as category, type, component and launchFlags and the B., i. and l.
			// typed extras, which are skipped here.
			foreach (var part in uri [(hash + 8)..].Split (';')) {
				int eq = part.IndexOf ('=');
				if (eq < 0)
					continue;
				string key = part [..eq], value = System.Uri.UnescapeDataString (part [(eq + 1)..]);
				if (key == "scheme" && data.StartsWith ("intent:", StringComparison.Ordinal))
					data = value + data [6..];
				else if (key == "action")
					intent.Action = value;
				else if (key == "package")
					intent.Package = value;
				else if (key.StartsWith ("S.", StringComparison.Ordinal))
					intent.extras [key [2..]] = value;
			}
			intent.Data = Uri.Parse (data);
			return intent;
		}

		/// <summary>
		/// Extras are listed by name and value; Android's toString shows only "(has extras)" in
		/// their place.
		/// </summary>
		public override string ToString () =>
			"Intent {" + string.Concat (new [] { ("act", Action), ("dat", Data?.ToString ()), ("typ", Type), ("flg", Flags == 0 ? null : $"0x{(int) Flags:x}"),
				("pkg", Package), ("cmp", Component?.ClassName), ("cat", Categories.Count == 0 ? null : string.Join (",", Categories)) }
				.Where (p => p.Item2 != null).Select (p => $" {p.Item1}={p.Item2}")) + (extras.Count > 0 ? $" extras={{{string.Join (", ", extras.Select (e => $"{e.Key}={Show (e.Value)}"))}}}" : "") + " }";

		static string Show (object? value) => value switch {
			null => "null",
			string s => s,
			System.Collections.IEnumerable items => "[" + string.Join (", ", items.Cast<object?> ().Select (Show)) + "]",
			_ => value.ToString ()!,
		};
	}

	public enum IntentUriType {
		Scheme = 1,
	}

	[Flags]
	public enum ActivityFlags {
		GrantReadUriPermission = 0x1,
		NewTask = 0x10000000,
		NoHistory = 0x40000000,
	}

	[Register ("android/content/ComponentName", DoNotGenerateAcw=true)]
	public sealed partial class ComponentName : Java.Lang.Object {

		public ComponentName (string? pkg, string cls)
		{
			PackageName = pkg;
			ClassName = cls;
		}

		public string? PackageName { get; }

		public string ClassName { get; }
	}

	/// <summary>
	/// Matches an intent by action, data scheme and MIME type, as an activity's or a receiver's filter does.
	/// </summary>
	[Register ("android/content/IntentFilter", DoNotGenerateAcw=true)]
	public partial class IntentFilter : Java.Lang.Object {

		readonly List<string> actions = new (), schemes = new (), types = new ();

		public IntentFilter (string action)
		{
			actions.Add (action);
		}

		public void AddDataScheme (string scheme) => schemes.Add (scheme);

		public void AddDataType (string type) => types.Add (type);

		/// <summary>
		/// Categories are not compared here; Android also requires every category of the intent to
		/// be in the filter. With types but no schemes, data with any scheme passes here, where
		/// Android takes only content: or file: data, or none.
		/// </summary>
		internal bool Matches (Intent intent) =>
			intent.Action != null && actions.Contains (intent.Action)
			&& (schemes.Count == 0 ? intent.Data == null || types.Count > 0 : intent.Data?.Scheme is { } s && schemes.Contains (s))
			&& (types.Count == 0 ? intent.Type == null : intent.Type is { } t && types.Any (f => f == "*/*" || f == t || f.EndsWith ("/*") && t.StartsWith (f [..^1])));
	}
}
