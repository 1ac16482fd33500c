using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Text;

namespace Jalnotec.Tests.App
{
    /// <summary>
    /// The app started as the README starts it: the AndroidHost built beside the tests, in a process of its own
    /// with a fresh storage folder. Screen is the last screen shown (the first one once started); Send types a
    /// command and returns the next screen.
    /// </summary>
    public sealed class HostSession : IDisposable
    {
        private static readonly TimeSpan Timeout = TimeSpan.FromSeconds(30);

        private readonly ShopServer.Server server;
        private readonly string[] arguments;
        private readonly Process process;
        private readonly BlockingCollection<string> lines = new();
        private readonly StringBuilder errors = new();

        private HostSession(string storage, ShopServer.Server server, string[] arguments)
        {
            Storage = storage;
            this.server = server;
            this.arguments = arguments;
            var start = new ProcessStartInfo(Environment.GetEnvironmentVariable("DOTNET_HOST_PATH") ?? "dotnet")
            {
                ArgumentList = { "exec", Path.Combine(AppContext.BaseDirectory, "AndroidHost.dll"), "--storage", storage },
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                StandardOutputEncoding = Encoding.UTF8,
            };
            foreach (var argument in arguments)
            {
                start.ArgumentList.Add(argument);
            }
            if (server != null)
            {
                start.Environment["JALNOTEC_ROOT_URL"] = server.BaseUrl;
            }
            process = new Process { StartInfo = start };
            process.OutputDataReceived += (sender, e) =>
            {
                if (e.Data == null)
                {
                    lines.CompleteAdding();
                }
                else
                {
                    lines.Add(e.Data);
                }
            };
            process.ErrorDataReceived += (sender, e) =>
            {
                lock (errors)
                {
                    errors.AppendLine(e.Data);
                }
            };
            process.Start();
            process.BeginOutputReadLine();
            process.BeginErrorReadLine();
            Screen = ReadScreen();
        }

        public string Storage { get; }

        public string Screen { get; private set; }

        /// <summary>
        /// The app started against the given shop server, if any, with more host options (e.g. --sdk 28).
        /// </summary>
        public static HostSession Start(ShopServer.Server server = null, params string[] arguments) =>
            new HostSession(Path.Combine(Path.GetTempPath(), "jalnotec-tests", Guid.NewGuid().ToString("N")), server, arguments);

        /// <summary>
        /// The app started again on the same device, once this session has quit, with the given host options.
        /// </summary>
        public HostSession StartAgain(params string[] options) => new HostSession(Storage, server, [.. arguments, .. options]);

        public string Send(string command)
        {
            process.StandardInput.WriteLine(command);
            return Screen = ReadScreen();
        }

        /// <summary>
        /// Quits the app and waits for its process to end; the last screen is the closing one.
        /// </summary>
        public void Quit()
        {
            Send("quit");
            if (!process.WaitForExit(Timeout))
            {
                throw new TimeoutException("The host did not end after quit.");
            }
        }

        public void Dispose()
        {
            if (!process.HasExited)
            {
                process.Kill(true);
            }
            process.WaitForExit();
            process.Dispose();
            if (Directory.Exists(Storage))
            {
                Directory.Delete(Storage, true);
            }
        }

        /// <summary>
        /// The lines up to the next "end" line, without it.
        /// </summary>
        private string ReadScreen()
        {
            var screen = new StringBuilder();
            while (lines.TryTake(out var line, Timeout))
            {
                if (line == "end")
                {
                    return screen.ToString();
                }
                screen.AppendLine(line);
            }
            lock (errors)
            {
                throw new TimeoutException($"{(lines.IsCompleted ? "The host ended" : "No screen came")} after:\n{screen}\n{errors}");
            }
        }
    }
}
