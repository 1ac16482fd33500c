// Stands in for the user's hands and the device's outside world: the commands, one a line on standard input, that
// the host turns into what a user or the device would do to the app. The table below is the list: a command's
// words and what follows them on the line.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Text.RegularExpressions;
using Android.App;
using Android.Content;
using Android.Print;
using Android.Views;
using Android.Webkit;
using AndroidX.AppCompat.App;
using AndroidX.ViewPager.Widget;
using Firebase.Analytics;
using Firebase.Messaging;
using SolretecSdk;
using Uri = Android.Net.Uri;

namespace AndroidHost
{
    public static class Commands
    {
        private static readonly Dictionary<string, Action<Launcher, string>> Table = new()
        {
            ["tap"] = Tap,
            ["swipe"] = Swipe,
            ["back"] = (launcher, _) => launcher.Top.OnBackPressed(),
            ["network"] = (_, state) => Device.IsConnected = state switch
            {
                "on" => true,
                "off" => false,
                _ => throw new CommandException("network on|off"),
            },
            ["allow"] = (_, _) => AnswerPrompt(true),
            ["deny"] = (_, _) => AnswerPrompt(false),
            ["js"] = CallPage,
            ["link"] = (launcher, url) => ShownWebView(launcher).FollowLink(url),
            ["file"] = (launcher, accept) => ShownWebView(launcher).OpenFileInput(accept),
            ["media"] = RequestMedia,
            ["push token"] = (launcher, token) => launcher.CreateMessagingService().OnNewToken(token),
            ["push message"] = (launcher, json) => launcher.CreateMessagingService().OnMessageReceived(Message(json)),
            ["open notification"] = (_, _) =>
            {
                if (!Notifications.OpenLast())
                {
                    throw new CommandException("no notification is shown");
                }
            },
            ["state sdk"] = (_, _) => State("sdk", [$"token {Sdk.PushToken ?? "none"}", ..Sdk.Events.Select(e => "event " + Screen.Event(e.Name, e.Attributes))]),
            ["state analytics"] = (_, _) => State("analytics", [$"collection {(FirebaseAnalytics.GetInstance(null).CollectionEnabled ? "on" : "off")}"]),
            ["state page"] = (launcher, _) => State("page", ShownWebView(launcher).EvaluatedScripts.Select(script => "script " + script)),
            ["camera"] = (_, file) => AndroidX.Camera.Core.BackCamera.ImageFile = File.Exists(file) ? Path.GetFullPath(file) : throw new CommandException($"no file {file}"),
            ["pick"] = Pick,
            ["install"] = (_, package) => Apps.Install(package),
            ["uninstall"] = (_, package) => Apps.Uninstall(package),
            ["printer"] = (_, state) => PrintManager.PrinterOn = state switch
            {
                "on" => true,
                "off" => false,
                _ => throw new CommandException("printer on|off"),
            },
            ["quit"] = (launcher, _) => launcher.Quit(),
        };

        /// <summary>
        /// Runs a command line: the longest run of its first words (two, then one) that names a command.
        /// </summary>
        public static void Run(Launcher launcher, string line)
        {
            line = line.Trim();
            for (int n = 2; n > 0; n--)
            {
                var words = line.Split(' ', n + 1, StringSplitOptions.RemoveEmptyEntries);
                if (words.Length >= n && Table.TryGetValue(string.Join(' ', words.Take(n)), out var command))
                {
                    command(launcher, words.Length > n ? words[n] : "");
                    return;
                }
            }
            if (line.Length > 0)
            {
                throw new CommandException($"unknown command: {line}");
            }
        }

        /// <summary>
        /// A tap on the shown view with that id; `ok` and `cancel` tap the buttons of the dialog in front, else
        /// the snackbar's action or swipe the snackbar away.
        /// </summary>
        private static void Tap(Launcher launcher, string id)
        {
            var dialog = Device.Dialogs.LastOrDefault() as AlertDialog;
            var snackbar = Device.Snackbars.LastOrDefault();
            if (id == "ok" && (dialog?.GetButton(-1) ?? snackbar?.View.GetChildAt(1)) is { } ok)
            {
                ok.PerformClick();
            }
            else if (id == "cancel" && dialog?.GetButton(-2) is { } cancel)
            {
                cancel.PerformClick();
            }
            else if (id == "cancel" && snackbar != null)
            {
                snackbar.Dismiss();
            }
            else
            {
                ShownView(launcher, id).PerformClick();
            }
        }

        /// <summary>
        /// A swipe across the shown pager with that id: left brings its next page, right the one before.
        /// </summary>
        private static void Swipe(Launcher launcher, string args)
        {
            var words = args.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            int step = words is [_, "left"] ? 1 : words is [_, "right"] ? -1 : throw new CommandException("swipe <id> left|right");
            var pager = ShownView(launcher, words[0]) as ViewPager ?? throw new CommandException($"#{words[0]} is no pager");
            pager.CurrentItem += step;
        }

        private static View ShownView(Launcher launcher, string id) =>
            Screen.Shown(launcher.Top.Window.DecorView).FirstOrDefault(v => Screen.IdName(v) == id) ?? throw new CommandException($"no view #{id} is shown");

        /// <summary>
        /// The other app started for a result answers: `cancel` cancels, else the file picked is its data.
        /// </summary>
        private static void Pick(Launcher launcher, string file)
        {
            if (file == "cancel")
            {
                launcher.Answer(Result.Canceled, null);
            }
            else
            {
                launcher.Answer(Result.Ok, new Intent(null, Uri.FromFile(new Java.IO.File(File.Exists(file) ? Path.GetFullPath(file) : throw new CommandException($"no file {file}")))));
            }
        }

        private static void AnswerPrompt(bool allow)
        {
            if (Device.PermissionPrompt == null)
            {
                throw new CommandException("no permission prompt is open");
            }
            Device.AnswerPermissionPrompt(allow);
        }

        /// <summary>
        /// The page calling window.consumer.FUNCTION(args); an argument is a JSON string in double quotes or a
        /// literal as written (number, true, false, a word).
        /// </summary>
        private static void CallPage(Launcher launcher, string call)
        {
            var words = Regex.Matches(call, @"""(?:[^""\\]|\\.)*""|\S+").Select(m => m.Value.StartsWith('"') ? JsonSerializer.Deserialize<string>(m.Value) : m.Value).ToArray();
            if (words.Length == 0)
            {
                throw new CommandException("js <function> [args]");
            }
            ShownWebView(launcher).CallJavascriptInterface("consumer", words[0], words[1..]);
        }

        /// <summary>
        /// What the device keeps of a part, one line each, led by the part's name.
        /// </summary>
        private static void State(string part, IEnumerable<string> lines)
        {
            foreach (var line in lines)
            {
                Console.WriteLine($"{part} {line}");
            }
        }

        /// <summary>
        /// The shown page asks for the camera and the microphone, for its own origin or for that of a frame it
        /// embeds.
        /// </summary>
        private static void RequestMedia(Launcher launcher, string origin)
        {
            var page = ShownWebView(launcher);
            page.RequestMedia(origin.Length > 0 ? origin : new System.Uri(page.Url).GetLeftPart(UriPartial.Authority));
        }

        private static WebView ShownWebView(Launcher launcher) =>
            Screen.Shown(launcher.Top.Window.DecorView).OfType<WebView>().FirstOrDefault() ?? throw new CommandException("no web view is shown");

        /// <summary>
        /// A Firebase message whose data are the JSON object's members: a string as it is, any other value as its
        /// JSON text.
        /// </summary>
        private static RemoteMessage Message(string json)
        {
            JsonElement data;
            try
            {
                data = JsonDocument.Parse(json).RootElement;
            }
            catch (JsonException e)
            {
                throw new CommandException(e.Message);
            }
            var builder = new RemoteMessage.Builder("device");
            foreach (var member in data.EnumerateObject())
            {
                builder.AddData(member.Name, member.Value.ValueKind == JsonValueKind.String ? member.Value.GetString() : member.Value.GetRawText());
            }
            return builder.Build();
        }
    }

    /// <summary>
    /// A command the host cannot carry out.
    /// </summary>
    public sealed class CommandException(string message) : Exception(message);
}
