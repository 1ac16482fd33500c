/*
 * Backs the shared SettingsManagerCore logic with the Android SharedPreferences file "prefs". The
 * base class calls the overridden typed getters and savers, and the explicit ISettingsManager
 * members forward to base. Every write opens an editor and calls Apply, which updates memory at
 * once and writes to disk in the background.
 */
using Android.App;
using Android.Content;
using Jalnotec.Customer.Engine.Common;
using Jalnotec.Customer.Engine.Services.Abstract;
using Jalnotec.Customer.Engine.Services.Implementation;

namespace Jalnotec.Customer.Droid.Services.Implementation
{
    public class SettingsManager : SettingsManagerCore, ISettingsManager
    {
        /// <summary>
        /// Each explicit interface member forwards to the base member of the same name.
        /// </summary>
        T ISettingsManager.LoadSettings<T>(string key) => base.LoadSettings<T>(key);

        void ISettingsManager.Save<T>(string key, T content) => base.Save(key, content);

        Language? ISettingsManager.Language { get => base.Language; set => base.Language = value; }

        bool ISettingsManager.IsTrackingAllowed { get => base.IsTrackingAllowed; set => base.IsTrackingAllowed = value; }

        /// <summary>
        /// Looked up on every access; Android returns the same cached instance for the same file
        /// name.
        /// </summary>
        public static ISharedPreferences Prefs => Application.Context.GetSharedPreferences("prefs", FileCreationMode.Private);

        /// <summary>
        /// defaultValue is returned when the key is absent.
        /// </summary>
        public override int GetInt(string key, int defaultValue)
            => Prefs.GetInt(key, defaultValue);

        public override bool GetBool(string key, bool defaultValue)
            => Prefs.GetBoolean(key, defaultValue);

        public override void SaveInt(string key, int value)
        {
            ISharedPreferencesEditor editor = Prefs.Edit();
            try
            {
                editor.PutInt(key, value);
            }
            finally
            {
                // Apply in finally commits the edit even if the put throws. A put replaces any
                // earlier value under the same key, whatever its type.
                editor.Apply();
            }
        }

        public override void SaveBool(string key, bool value)
        {
            ISharedPreferencesEditor editor = Prefs.Edit();
            try
            {
                editor.PutBoolean(key, value);
            }
            finally
            {
                editor.Apply();
            }
        }

        /// <summary>
        /// Removing a missing key does nothing. Any exception is swallowed, so callers get no
        /// failure signal.
        /// </summary>
        public void Remove(string key)
        {
            try
            {
                ISharedPreferencesEditor editor = Prefs.Edit();
                try
                {
                    editor.Remove(key);
                }
                finally
                {
                    editor.Apply();
                }
            }
            catch
            {
                // Ignore
            }
        }

        /// <summary>
        /// Returns null when the key has never been saved.
        /// </summary>
        protected override string Load(string key)
            => Prefs.GetString(key, null);

        protected override void Save(string key, string content)
        {
            ISharedPreferencesEditor editor = Prefs.Edit();
            try
            {
                editor.PutString(key, content);
            }
            finally
            {
                editor.Apply();
            }
        }
    }
}
