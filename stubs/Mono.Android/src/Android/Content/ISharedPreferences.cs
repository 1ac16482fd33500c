// Stand-in for Android.Content.ISharedPreferences (android.content.SharedPreferences) and its Editor; the
// device's preferences are kept per name as a JSON file under the Device's storage folder.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using Android.Runtime;
using Java.Interop;

namespace Android.Content {

	[Register ("android/content/SharedPreferences", "", "Android.Content.ISharedPreferencesInvoker")]
	public partial interface ISharedPreferences : IJavaObject, IJavaPeerable {

		ISharedPreferencesEditor Edit ();

		bool GetBoolean (string key, bool defValue);

		int GetInt (string key, int defValue);

		string? GetString (string key, string? defValue);
	}

	public partial interface ISharedPreferencesEditor : IJavaObject, IJavaPeerable {

		ISharedPreferencesEditor PutBoolean (string key, bool value);

		ISharedPreferencesEditor PutInt (string key, int value);

		ISharedPreferencesEditor PutString (string key, string? value);

		ISharedPreferencesEditor Remove (string key);

		void Apply ();
	}

	sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences {

		static readonly Dictionary<string, SharedPreferences> opened = new ();

		readonly string file;
		readonly Dictionary<string, object> values;

		SharedPreferences (string file)
		{
			this.file = file;
			values = !File.Exists (file) ? new () : JsonSerializer.Deserialize<Dictionary<string, JsonElement>> (File.ReadAllText (file))!
				.ToDictionary (e => e.Key, e => e.Value.ValueKind switch {
					JsonValueKind.Number => (object) e.Value.GetInt32 (),
					JsonValueKind.String => e.Value.GetString ()!,
					_ => e.Value.GetBoolean (),
				});
		}

		internal static SharedPreferences Open (string file)
		{
			lock (opened) {
				if (!opened.TryGetValue (file, out var prefs))
					opened [file] = prefs = new SharedPreferences (file);
				return prefs;
			}
		}

		public ISharedPreferencesEditor Edit () => new Editor (this);

		/// <summary>
		/// A stored value of another type gives the default here, and the same holds for GetInt;
		/// Android throws ClassCastException instead.
		/// </summary>
		public bool GetBoolean (string key, bool defValue) => Get (key) is bool b ? b : defValue;

		public int GetInt (string key, int defValue) => Get (key) is int i ? i : defValue;

		public string? GetString (string key, string? defValue) => Get (key) as string ?? defValue;

		object? Get (string key)
		{
			lock (values)
				return values.GetValueOrDefault (key);
		}

		sealed class Editor (SharedPreferences prefs) : Java.Lang.Object, ISharedPreferencesEditor {

			readonly Dictionary<string, object?> changes = new ();

			public ISharedPreferencesEditor PutBoolean (string key, bool value) => Put (key, value);

			public ISharedPreferencesEditor PutInt (string key, int value) => Put (key, value);

			public ISharedPreferencesEditor PutString (string key, string? value) => Put (key, value);

			public ISharedPreferencesEditor Remove (string key) => Put (key, null);

			ISharedPreferencesEditor Put (string key, object? value)
			{
				changes [key] = value;
				return this;
			}

			/// <summary>
			/// The file is written before Apply returns; Android's apply updates memory at once and
			/// writes to disk in the background.
			/// </summary>
			public void Apply ()
			{
				lock (prefs.values) {
					foreach (var (key, value) in changes) {
						if (value == null)
							prefs.values.Remove (key);
						else
							prefs.values [key] = value;
					}
					Directory.CreateDirectory (Path.GetDirectoryName (prefs.file)!);
					File.WriteAllText (prefs.file, JsonSerializer.Serialize (prefs.values));
				}
			}
		}
	}
}
