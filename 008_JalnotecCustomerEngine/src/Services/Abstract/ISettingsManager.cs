/*
 * Declares a settings store with typed values saved and loaded by key, booleans read with a
 * caller-supplied default, and the language and tracking flags.
 */
using Jalnotec.Customer.Engine.Common;

namespace Jalnotec.Customer.Engine.Services.Abstract
{
    /// <summary>
    /// Persistent key/value settings kept by the platform.
    /// </summary>
    public interface ISettingsManager
    {
        Language? Language { get; set; }

        bool IsTrackingAllowed { get; set; }

        T LoadSettings<T>(string key);

        void Save<T>(string key, T content);

        bool GetBool(string key, bool defaultValue = false);

        void SaveBool(string key, bool value);
    }
}
