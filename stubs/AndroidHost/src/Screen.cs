// Stands in for the device's display: what the user sees of the app, printed as plain lines. The activity in
// front (`screen <type>`), the action bar's title when shown, its window's views as an indented tree (type, #id,
// "text", image= size of an image view's picture, url= of a web view, checked, gone/invisible; the children of a
// hidden view are not shown, nor those laid out wholly beside their parent, as a pager's other pages), the dialogs
// and snackbars showing over it and the permission prompt, or `closed` once the app has ended; then the
// notifications in the shade, the camera's torch, the marketing SDK's contact and geofencing, and the analytics events, toasts, intents
// for other apps, print jobs and review sheets since the last screen. `end` closes each screen.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Print;
using Android.Views;
using Android.Webkit;
using Android.Widget;
using AndroidX.AppCompat.App;
using Com.Zenlevo.Solretectestbinding;
using Firebase.Analytics;
using SolretecSdk;

namespace AndroidHost
{
    public sealed class Screen
    {
        private readonly Launcher launcher;
        private int toastsSeen;
        private int eventsSeen;
        private int startsSeen;
        private int printsSeen;
        private int reviewsSeen;

        public Screen(Launcher launcher)
        {
            this.launcher = launcher;
        }

        /// <summary>
        /// The views shown, the given one and those under it, in tree order.
        /// </summary>
        public static IEnumerable<View> Shown(View view)
        {
            if (view.Visibility != ViewStates.Visible)
            {
                yield break;
            }
            yield return view;
            if (view is ViewGroup group)
            {
                foreach (var child in OnDisplay(group).SelectMany(Shown))
                {
                    yield return child;
                }
            }
        }

        /// <summary>
        /// The group's children but those laid out wholly beside it (as a pager's other pages are).
        /// </summary>
        private static IEnumerable<View> OnDisplay(ViewGroup group) =>
            Enumerable.Range(0, group.ChildCount).Select(group.GetChildAt).Where(c => c.Width == 0 || c.Right > 0 && c.Left < group.Width);

        public static string IdName(View view) => view.Id == View.NoId ? null : view.Resources.GetResourceEntryName(view.Id);

        public void Print()
        {
            if (launcher.Top is not { } activity)
            {
                Console.WriteLine("closed");
            }
            else
            {
                Console.WriteLine($"screen {activity.GetType().Name}");
                if (activity is AppCompatActivity { SupportActionBar.IsShowing: true } compat)
                {
                    Console.WriteLine($"title {Quote(compat.SupportActionBar.Title)}");
                }
                Print(activity.Window.DecorView, 1);
                foreach (var dialog in Device.Dialogs)
                {
                    var buttons = dialog is AlertDialog alert ? Button(alert.GetButton(-1), "ok") + Button(alert.GetButton(-2), "cancel") : "";
                    Console.WriteLine($"dialog {Quote(dialog.Title)} {Quote(dialog.Message)}{buttons}");
                }
                foreach (var snackbar in Device.Snackbars)
                {
                    Console.WriteLine($"snackbar {Quote(snackbar.Text)}{Button(snackbar.View.GetChildAt(1), "ok")}");
                }
                if (Device.PermissionPrompt is { } prompt)
                {
                    Console.WriteLine($"prompt {string.Join(' ', prompt.Permissions)}");
                }
                foreach (var page in Shown(activity.Window.DecorView).OfType<WebView>())
                {
                    foreach (var result in page.PageResults)
                    {
                        Console.WriteLine($"page {result}");
                    }
                    page.PageResults.Clear();
                }
            }
            foreach (var notification in Notifications.Shown)
            {
                Console.WriteLine($"notification {Quote(notification.Title)} {Quote(notification.Body)}");
            }
            if (AndroidX.Camera.Core.BackCamera.TorchOn)
            {
                Console.WriteLine("torch on");
            }
            if (Sdk.Contact is { } contact)
            {
                Console.WriteLine($"contact {contact.FieldId} {Quote(contact.Value)}");
            }
            if (EntryPoint.Instance.IsGeofencingEnabled)
            {
                Console.WriteLine("geofencing on");
            }
            var analytics = FirebaseAnalytics.GetInstance(null).Events;
            foreach (var (name, parameters) in analytics.Skip(eventsSeen))
            {
                Console.WriteLine($"analytics {Event(name, parameters)}");
            }
            eventsSeen = analytics.Count;
            foreach (var toast in Device.Toasts.Skip(toastsSeen))
            {
                Console.WriteLine($"toast {Quote(toast)}");
            }
            toastsSeen = Device.Toasts.Count;
            foreach (var started in Device.StartedActivities.Skip(startsSeen).Where(s => !Launcher.IsAppActivity(s.Intent)))
            {
                Console.WriteLine($"intent {(started.RequestCode != null ? "for result " : "")}{started.Intent}");
            }
            startsSeen = Device.StartedActivities.Count;
            if (Application.Context?.GetSystemService(Context.PrintService) is PrintManager printer)
            {
                foreach (var job in printer.PrintJobs.Skip(printsSeen))
                {
                    Console.WriteLine($"print {Quote(job.Name)} {job.Attributes?.Size?.Id} {(job.IsFailed ? "failed" : "queued")}");
                }
                printsSeen = printer.PrintJobs.Count;
            }
            foreach (var _ in Device.ReviewFlows.Skip(reviewsSeen))
            {
                Console.WriteLine("review sheet");
            }
            reviewsSeen = Device.ReviewFlows.Count;
            Console.WriteLine("end");
        }

        private static void Print(View view, int depth)
        {
            var line = new string(' ', 2 * depth) + view.GetType().Name;
            if (IdName(view) is { } id)
            {
                line += " #" + id;
            }
            if (view is TextView { Text.Length: > 0 } text)
            {
                line += " " + Quote(text.Text);
            }
            if (view is ImageView { Drawable: { } image })
            {
                line += $" image={image.IntrinsicWidth}x{image.IntrinsicHeight}";
            }
            if (view is WebView { Url: { } url })
            {
                line += " url=" + url;
            }
            if (view is CompoundButton { Checked: true } or CheckedTextView { Checked: true })
            {
                line += " checked";
            }
            if (view.Visibility != ViewStates.Visible)
            {
                line += view.Visibility == ViewStates.Gone ? " gone" : " invisible";
            }
            Console.WriteLine(line);
            if (view is ViewGroup group && view.Visibility == ViewStates.Visible)
            {
                foreach (var child in OnDisplay(group))
                {
                    Print(child, depth + 1);
                }
            }
        }

        /// <summary>
        /// An event as `name key="value" …`.
        /// </summary>
        public static string Event(string name, IEnumerable<KeyValuePair<string, string?>> values) =>
            name + string.Concat(values.Select(p => $" {p.Key}={Quote(p.Value)}"));

        private static string Button(View button, string name) => button is TextView text ? $" [{name}: {text.Text}]" : "";

        /// <summary>
        /// A text in double quotes, on one line: quotes, backslashes, line breaks and characters that don't print
        /// are escaped as in C#.
        /// </summary>
        private static string Quote(string text) => "\"" + string.Concat((text ?? "").Select(c => c switch
        {
            '"' => "\\\"",
            '\\' => "\\\\",
            '\n' => "\\n",
            _ when char.IsControl(c) || char.GetUnicodeCategory(c) == UnicodeCategory.PrivateUse => $"\\u{(int)c:X4}",
            _ => c.ToString(),
        })) + "\"";
    }
}
