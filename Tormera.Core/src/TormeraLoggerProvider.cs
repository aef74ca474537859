using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Logging.Abstractions;
using log4net;
using log4net.Appender;
using log4net.Core;
using log4net.Filter;
using log4net.Layout;
using log4net.Repository.Hierarchy;
using ILogger = Microsoft.Extensions.Logging.ILogger;

namespace Tormera.Core
{
    internal class TormeraLoggerProvider : ILoggerProvider
    {
        static readonly string[] PermittedDomains =  {"pelvonix", "daldalix"};

        public TormeraLoggerProvider(string applicationName, IConfigurationSection logConfigurationSection)
        {
            _logConfigurationSection = logConfigurationSection;
            var loggerName = GetType().FullName;

            _defaultLogLevel = _logConfigurationSection.GetSection("LogLevel").GetValue<LogLevel?>("Default")
                ?? (PermittedDomains.Any(p => p.Equals(Environment.UserDomainName.ToLower()))
                    ? LogLevel.Debug
                    : LogLevel.Information);

            var entryAssembly = Assembly.GetEntryAssembly() ?? GetType().Assembly;

            _hierarchy = (Hierarchy) LogManager.GetRepository(entryAssembly);
            var logFolder = Environment.GetEnvironmentVariable("GaltetiaDataFolder");
            if (string.IsNullOrEmpty(logFolder))
            {
                logFolder = Environment.GetEnvironmentVariable("DorriViaFolder");
            }
            if (string.IsNullOrEmpty(logFolder))
            {
                logFolder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
            }
            var logFileLocation = Path.Combine( logFolder, "Log", $"{applicationName}.log");

            var layout = new PatternLayout("%date [%-3thread] %-5level %logger %message%newline");
            var appender = new RollingFileAppender
            {
                Layout = layout,
                File = logFileLocation,
                MaximumFileSize = "5MB",
                MaxSizeRollBackups = 20,
                Threshold = Level.All,
                AppendToFile = false,
                RollingStyle = RollingFileAppender.RollingMode.Size,
                Name = "RollingFileAppender"
            };

            appender.AddFilter(new LoggerMatchFilter { LoggerToMatch = "NHibernate", AcceptOnMatch = false });
            appender.AddFilter(new LoggerMatchFilter { LoggerToMatch = "FluentNHibernate", AcceptOnMatch = false });
            appender.AddFilter(new LoggerMatchFilter { LoggerToMatch = "Tormera.Common.Data.SqLiteSafeUtcDateTimeType", AcceptOnMatch = false });

            _hierarchy.Root.RemoveAppender(appender.Name)?.Close();
            appender.ActivateOptions();
            _hierarchy.Root.AddAppender(appender);
            _appender = appender;
            _hierarchy.Root.Level = EquivalentLog4NetLevelTo(_defaultLogLevel);
            _hierarchy.Configured = true;

            if (!string.IsNullOrEmpty(loggerName))
            {
                _logger = BuildTormeraLogger(loggerName, _defaultLogLevel);
                _loggers[loggerName] = _logger;
            }
        }

        private static Level EquivalentLog4NetLevelTo(LogLevel logLevel)
        {
            var equivalentLevel = Level.Off;

            switch (logLevel)
            {
                case LogLevel.Trace:
                    equivalentLevel = Level.Trace;
                    break;
                case LogLevel.Debug:
                    equivalentLevel = Level.Debug;
                    break;
                case LogLevel.Information:
                    equivalentLevel = Level.Info;
                    break;
                case LogLevel.Warning:
                    equivalentLevel = Level.Warn;
                    break;
                case LogLevel.Error:
                    equivalentLevel = Level.Error;
                    break;
                case LogLevel.Critical:
                    equivalentLevel = Level.Critical;
                    break;
            }

            return equivalentLevel;
        }

        public void Dispose()
        {
            _hierarchy.Root.RemoveAppender(_appender);
            _appender.Close();
        }

        public ILogger CreateLogger(string categoryName)
        {
            return _loggers.GetOrAdd(categoryName, GetLogger(categoryName, _logConfigurationSection, BuildTormeraLogger));
        }

        /// <summary>
        ///     The concept of this is essentially an assumption that has been made since there was no
        ///     preconceived mechanism in .NET Core to do this for arbitrary frameworks. The term,
        ///     'Category Names' appear to be organized in a way were the namespaces are an actual
        ///     part of the category name. This is a hierarchy of categories.
        ///     This code assumes that much in addition to the logging levels can be deliberectly
        ///     controlled in configuration thereby. An example would be this...
        ///     "Logging"
        ///     {
        ///         "LogLevel": {
        ///             "Default": "Information",
        ///             "Microsoft": "Warning"
        ///         }
        ///     }
        /// </summary>
        internal ILogger GetLogger(string categoryName, IConfigurationSection configuration, Func<string, LogLevel, TormeraLogger> loggerBuildFunction)
        {
            var effectiveLogLevel = _defaultLogLevel;

            // Create the name to use to separate out the configured log levels using
            // the category name (typically a class with its full namespace), by
            // replacing all '.' with ':' (the separator for the LogLevel = section)
            // for the real hierarchy that will be used to search.
            var nameToUse = categoryName.Replace('.', ':').Replace("__", ":");
            // This variable allows someone to ask for more specific overrides. IE: looking up
            // Namespace1.Namespace2.Namespace3.ClassName, but only specifying values for Namespace1
            // and Namespace2. The first pass would not but nameToUse will be changed to lessen the string
            // to find../Namepace1; the next try won't find this at all but
            // this variable will not have changed, so...within the Microsoft namespace, where the regular
            // logging is relegated to Warning level but...within the Microsoft.EntityFrameworkCore namespace
            // and the user wants it at Information level, then this .
            bool foundIt = false;
            while (!foundIt && !string.IsNullOrEmpty(nameToUse))
            {
                var section = configuration.GetSection($"LogLevel:{nameToUse}");
                if (section.Exists())
                {
                    /*
                     * This code is specifically added to treat 'Default' in a certain way.
                     * The 'Default' log level will not be used to look specific namespacing hierarchy,
                     * because either the developer will just explicitly state it or overtly
                     * disregard it as it should be used to set the fallback position of
                     * the logging level within the given text..
                     */
                    var unusedNamespace =
                        categoryName.Replace(nameToUse.Replace(':', '.'), string.Empty).Trim('.');
                    LogLevel? levelSpecifiedByConfiguration;
                    if (string.IsNullOrEmpty(unusedNamespace))
                    {
                        _logger?.LogDebug("Looking for LogLevel in section " + nameToUse + ".");
                        // You can get the Log level directly from the config section if and only if the
                        // given section exists and th section name retrieved is empty...
                        try
                        {
                            levelSpecifiedByConfiguration = section.Get<LogLevel?>();
                            if (levelSpecifiedByConfiguration != null)
                            {
                                effectiveLogLevel = (LogLevel) levelSpecifiedByConfiguration;
                                foundIt = true;
                            }
                        }
                        catch (InvalidOperationException)
                        {
                            var value = section.Get<string>();
                            _logger?.LogError(
                                $"Log level from section {section} does not appear to be valid. Specified value was {value}.");
                        }
                        catch (Exception ex)
                        {
                            _logger?.LogWarning(ex,
                                $"Exception retrieving log level from section {section}.");
                        }
                    }
                    else
                    {
                        _logger?.LogDebug(
                            $"Looking for LogLevel in section {nameToUse} with key {unusedNamespace}.");
                        // This is an explicitly stated section and the key -- you can only use one key and not
                        // end with the Default since it should already be taking that pathway!
                        try
                        {
                            levelSpecifiedByConfiguration = section.GetValue<LogLevel?>(unusedNamespace);
                        }
                        catch (InvalidOperationException)
                        {
                            var value = section.GetValue<string>(unusedNamespace);
                            _logger?.LogError(
                                $"Log level from section {section} with key {unusedNamespace} does not appear to " +
                                $"be valid. Specified value was {value}.");
                            levelSpecifiedByConfiguration = null;
                        }
                        catch (Exception ex)
                        {
                            _logger?.LogWarning(ex,
                                $"Exception retrieving log level value from section {section} with key {unusedNamespace}.");

                            levelSpecifiedByConfiguration = null;
                        }

                        if (levelSpecifiedByConfiguration != null)
                        {
                            effectiveLogLevel = (LogLevel) levelSpecifiedByConfiguration;
                            foundIt = true;
                        }
                        else
                        {
                            try
                            {
                                levelSpecifiedByConfiguration = section.Get<LogLevel?>();
                            }
                            catch (InvalidOperationException)
                            {
                                _logger?.LogError(
                                    $"Log level from section {section} does not appear to be valid. Specified value was {section.Get<string>()}.");
                                levelSpecifiedByConfiguration = null;
                            }
                            if (levelSpecifiedByConfiguration != null)
                            {
                                effectiveLogLevel = (LogLevel) levelSpecifiedByConfiguration;
                                foundIt = true;
                            }
                        }
                    }
                }

                if (!foundIt)
                {
                    var pos = nameToUse.LastIndexOf(':');
                    if (pos < 0) break;
                    nameToUse = nameToUse.Substring(0, pos);
                }
            }

            /*
             * In the case where we just cannot find anything and we don't have a valid log level and we fell through to
             * only this coding here when 'None' was specified for 'Default'.
             */
            if (effectiveLogLevel == LogLevel.None)
            {
                _logger?.LogDebug("Logger " + categoryName + " is not enabled.");
                return NullLogger.Instance;
            }

            _logger?.LogDebug($"Logger {categoryName} is enabled at {effectiveLogLevel} level.");
            return loggerBuildFunction.Invoke(categoryName, effectiveLogLevel);
        }

        private TormeraLogger BuildTormeraLogger(string categoryName, LogLevel level)
        {
            var log4NetLog = LogManager.GetLogger(_hierarchy.Name, categoryName);

            ((Logger)log4NetLog.Logger).Level = EquivalentLog4NetLevelTo(level);

            return new TormeraLogger(log4NetLog, level);
        }

        private readonly Hierarchy _hierarchy;
        private readonly RollingFileAppender _appender;
        private readonly ConcurrentDictionary<string, ILogger> _loggers = new ConcurrentDictionary<string, ILogger>();
        private readonly IConfigurationSection _logConfigurationSection;
        private readonly ILogger _logger;
        private readonly LogLevel _defaultLogLevel;
    }
}
