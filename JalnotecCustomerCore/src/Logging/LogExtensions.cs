/*
 * Builds log entries fluently. Each extension starts a builder at a fixed level, the With methods
 * fill optional fields and return the builder for chaining, and Commit sends one LogItem to the
 * logger.
 */
using System;

namespace Jalnotec.Customer.Core.Logging
{
    public static class LogExtensions
    {
        public static LogBuilder LogDebug(this ILogger logger) => new LogBuilder(logger, LogLevel.Debug);

        public static LogBuilder LogInfo(this ILogger logger) => new LogBuilder(logger, LogLevel.Info);

        public static LogBuilder LogWarn(this ILogger logger) => new LogBuilder(logger, LogLevel.Warn);

        public static LogBuilder LogError(this ILogger logger) => new LogBuilder(logger, LogLevel.Error);
    }

    /// <summary>
    /// Collects one entry; nothing reaches the logger until Commit.
    /// </summary>
    public class LogBuilder
    {
        private readonly ILogger logger;
        private readonly LogLevel level;
        /// <summary>
        /// Category, message and exception stay null unless their With method is called.
        /// </summary>
        private string category;
        private string message;
        private Exception exception;

        public LogBuilder(ILogger logger, LogLevel level)
        {
            this.logger = logger;
            this.level = level;
        }

        public LogBuilder WithCategory(string category)
        {
            this.category = category;
            return this;
        }

        public LogBuilder WithMessage(string message)
        {
            this.message = message;
            return this;
        }

        public LogBuilder WithException(Exception exception)
        {
            this.exception = exception;
            return this;
        }

        public void Commit()
        {
            // Source is left null here, which ClassLogger replaces with its class name; the
            // timestamp is taken at Commit, not when the builder was created.
            logger.LogCore(new LogItem(level, null, category, message, exception, DateTimeOffset.Now));
        }
    }
}
