// Stands in for the other apps a phone can have, by package, each with the intents its activities answer (an
// action with a data scheme or a MIME type). A plain phone has a browser, a mail app and a PDF viewer; the
// `install` and `uninstall` commands add and remove apps of this list.
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;

namespace AndroidHost
{
    public static class Apps
    {
        public static readonly string[] Plain = ["com.android.browser", "com.android.email", "com.android.pdfviewer"];

        private static readonly Dictionary<string, (string Action, string Scheme, string Type)[]> Known = new()
        {
            ["com.android.browser"] = [(Intent.ActionView, "http", null), (Intent.ActionView, "https", null)],
            ["com.android.email"] = [(Intent.ActionView, "mailto", null), (Intent.ActionSend, null, "text/plain")],
            ["com.android.pdfviewer"] = [(Intent.ActionView, null, "application/pdf")],
            ["com.android.vending"] = [(Intent.ActionView, "market", null)],
            ["com.google.ar.core"] = [(Intent.ActionView, "https", null)],
            ["com.whatsapp"] = [(Intent.ActionSend, null, "text/plain")],
            ["com.facebook.katana"] = [(Intent.ActionSend, null, "text/plain")],
        };

        public static void Install(string package)
        {
            if (!Known.TryGetValue(package, out var filters))
            {
                throw new CommandException($"no app {package}; one of {string.Join(", ", Known.Keys)}");
            }
            Uninstall(package);
            foreach (var (action, scheme, type) in filters)
            {
                var filter = new IntentFilter(action);
                if (scheme != null)
                {
                    filter.AddDataScheme(scheme);
                }
                if (type != null)
                {
                    filter.AddDataType(type);
                }
                Device.InstalledApps.Add(new ResolveInfo { ActivityInfo = new ActivityInfo { PackageName = package, Name = package }, Filter = filter });
            }
        }

        public static void Uninstall(string package)
        {
            foreach (var app in Device.InstalledApps.Where(a => a.ActivityInfo.PackageName == package).ToList())
            {
                Device.InstalledApps.Remove(app);
            }
        }
    }
}
