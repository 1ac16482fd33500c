using System;
using System.Diagnostics;
using Autofac;

namespace Jalnotec.Customer.Core.Logging
{
    public enum LogLevel
    {
        Debug,
        Info,
        Warn,
        Error
    }

    public record LogItem(LogLevel Level, string Source, string Category, string Message, Exception Exception, DateTimeOffset Time);

    public interface ILogger
    {
        void LogCore(LogItem item);
    }

    /// <summary>
    /// Base of the platform log sinks.
    /// </summary>
    public abstract class Logger : ILogger
    {
        public abstract void LogCore(LogItem item);
    }

    /// <summary>
    /// The default sink until the platform registers its own.
    /// </summary>
    public class DebugLogger : Logger
    {
        public override void LogCore(LogItem item)
        {
            Debug.WriteLine($"{item.Time:O} {item.Level} [{item.Source}] {item.Category}: {item.Message} {item.Exception}");
        }
    }

    /// <summary>
    /// Names the class an entry comes from. It is created before the container exists, so it looks
    /// the registered logger up on each entry; entries made before the container is built are
    /// dropped.
    /// </summary>
    public class ClassLogger : ILogger
    {
        private readonly string className;

        public ClassLogger(string className)
        {
            this.className = className;
        }

        public void LogCore(LogItem item)
        {
            if (IoCRegistrar.Container != null && IoCRegistrar.Container.TryResolve(out ILogger logger))
                logger.LogCore(item with { Source = className });
        }
    }
}
