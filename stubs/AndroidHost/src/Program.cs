// Stands in for the device's system and launcher: it gives the app its storage, starts it on its UI thread, shows
// its screen after start and after each command read from standard input, until the app ends.
//   dotnet run --project stubs/AndroidHost -- [--storage <folder>] [--sdk <API level>] [--from-push <json>]
// The storage folder holds the app's files (its personal folder is files/ inside it) and the permissions the user
// granted or denied it; default ~/.android-device. The device runs Android's API level 34 unless --sdk names another.
// --from-push: the app starts because the user opened the notification of that push (see Launcher.Start).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.Json;
using System.Threading;
using Android.App;

namespace AndroidHost
{
    public static class Program
    {
        private const string App = "Jalnotec.Customer.Droid";

        public static void Main(string[] args)
        {
            int storage = Array.IndexOf(args, "--storage");
            if (storage >= 0)
            {
                Device.StorageFolder = Path.GetFullPath(args[storage + 1]);
            }
            int sdk = Array.IndexOf(args, "--sdk");
            if (sdk >= 0)
            {
                Device.SdkInt = int.Parse(args[sdk + 1]);
            }
            int push = Array.IndexOf(args, "--from-push");
            // The app's personal folder (SpecialFolder.Personal, on Linux the XDG documents folder).
            var files = Path.Combine(Device.StorageFolder, "files");
            Directory.CreateDirectory(files);
            Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", files);
            var permissions = Path.Combine(Device.StorageFolder, "permissions.json");
            if (File.Exists(permissions))
            {
                var saved = JsonSerializer.Deserialize<Dictionary<string, string[]>>(File.ReadAllText(permissions));
                Device.GrantedPermissions.UnionWith(saved["granted"]);
                Device.RationalePermissions.UnionWith(saved["rationale"]);
            }

            var lines = new BlockingCollection<string>();
            new Thread(() =>
            {
                while (Console.ReadLine() is { } line)
                {
                    lines.Add(line);
                }
                lines.CompleteAdding();
            }) { IsBackground = true }.Start();

            foreach (var app in Apps.Plain)
            {
                Apps.Install(app);
            }

            var loop = new UiLoop();
            SynchronizationContext.SetSynchronizationContext(loop);
            var launcher = new Launcher(loop, Assembly.Load(App));
            var screen = new Screen(launcher);
            launcher.Start(push >= 0 ? args[push + 1] : null);
            launcher.Settle();
            screen.Print();
            while (launcher.IsRunning)
            {
                if (lines.TryTake(out var line) || lines.IsCompleted)
                {
                    Guard(() => Commands.Run(launcher, line ?? "quit"));
                    launcher.Settle();
                    screen.Print();
                }
                else
                {
                    launcher.Step(TimeSpan.FromMilliseconds(10));
                }
            }
            File.WriteAllText(permissions, JsonSerializer.Serialize(new { granted = Device.GrantedPermissions, rationale = Device.RationalePermissions }));
        }

        /// <summary>
        /// Runs a command or a call into the app; a command that can't be carried out prints `error`, an exception
        /// out of the app prints `crash` (the whole exception goes to standard error), and the device goes on.
        /// </summary>
        public static void Guard(Action action)
        {
            try
            {
                action();
            }
            catch (CommandException e)
            {
                Console.WriteLine($"error {e.Message}");
            }
            catch (Exception e)
            {
                Console.WriteLine($"crash {e.GetType().Name}: {e.Message}");
                Console.Error.WriteLine(e);
            }
        }
    }
}
