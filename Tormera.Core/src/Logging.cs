using System;
using log4net;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using ILogger = Microsoft.Extensions.Logging.ILogger;

namespace Tormera.Core
{
    /// <summary>
    /// Sets up the application's logging on <see cref="TormeraLoggerProvider"/> (log4net rolling
    /// file named after the application) and hands out loggers.
    /// </summary>
    public static class Logging
    {
        private static readonly object Padlock = new object();
        private static TormeraLoggerProvider _provider;
        private static ILoggerFactory _factory;

        /// <summary>
        /// Sets up logging for an application that does not run inside a generic host.
        /// </summary>
        public static ILoggerFactory InitializeLoggingFor(string applicationName, IConfigurationSection configSection)
        {
            var factory = LoggerFactory.Create(builder => UseDefaultLoggingForApplicationNamed(builder, applicationName, configSection));
            lock (Padlock)
            {
                _factory = factory;
            }

            return factory;
        }

        /// <summary>
        /// Makes the Tormera logger provider the logging of the builder (of a generic host).
        /// </summary>
        public static ILoggingBuilder UseDefaultLoggingForApplicationNamed(ILoggingBuilder loggerConfiguration, string applicationName, IConfigurationSection configSection)
        {
            var provider = new TormeraLoggerProvider(applicationName, configSection);
            lock (Padlock)
            {
                _provider = provider;
            }

            loggerConfiguration.ClearProviders();
            loggerConfiguration.SetMinimumLevel(LogLevel.Trace);
            return loggerConfiguration.AddProvider(provider);
        }

        /// <summary>
        /// Whether the log4net repository that the application's loggers write to is configured.
        /// </summary>
        public static bool IsConfigured => LogManager.GetRepository().Configured;

        /// <summary>
        /// The logger of the category named after <paramref name="type"/>. Before logging is set
        /// up it writes straight to log4net, so it logs once log4net is configured.
        /// </summary>
        public static ILogger GetLogger(Type type)
        {
            var categoryName = type.FullName;
            TormeraLoggerProvider provider;
            lock (Padlock)
            {
                provider = _provider;
            }

            if (provider != null)
            {
                return provider.CreateLogger(categoryName);
            }

            return new TormeraLogger(LogManager.GetLogger(type), LogLevel.Trace);
        }
    }
}
