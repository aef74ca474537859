/*
 * Adapts a log4net ILog to the Microsoft.Extensions.Logging ILogger interface while still exposing
 * the ILog surface. Each instance pairs the wrapped log with a minimum LogLevel. Log and IsEnabled
 * filter first against that level and then against the wrapped log's per-level enabled flags. Log
 * maps Critical to Fatal, Trace and Debug to Debug, and the other levels to their same-named
 * log4net calls. The ILog methods and properties forward straight to the wrapped log without the
 * level check and carry Obsolete so direct use gives a build warning; BeginScope returns null.
 */
using System;
using Microsoft.Extensions.Logging;
using log4net;

namespace Tormera.Core
{
    /// <remarks>
    /// The methods in this class have been decorated with the <see cref="ObsoleteAttribute"/>
    /// because they are not intended for the developer to call. This should be using the
    /// <seealso cref="Microsoft.Extensions.Logging.ILogger"/> interface to log messages.
    /// </remarks>
    public class TormeraLogger : ILogger, ILog
    {
        /// <summary>
        /// The log is stored without a null check. The level is a floor only for the ILogger path;
        /// the ILog pass-through members ignore it.
        /// </summary>
        public TormeraLogger(ILog getLogger, LogLevel level)
        {
            _log = getLogger;
            _level = level;
        }

        /// <summary>
        /// This is the <see cref="ILogger" /> support for this.
        /// </summary>
        public void Log<TState>(LogLevel logLevel, EventId eventId, TState state, Exception exception, Func<TState, Exception, string> formatter)
        {
            // The floor test is a cheap early exit before IsEnabled queries log4net. Any level
            // outside Trace through Critical that passes the floor makes IsEnabled throw
            // ArgumentOutOfRangeException, for example LogLevel.None with a floor of Information.
            if (logLevel < _level || !IsEnabled(logLevel))
            {
                return;
            }

            // The formatter is checked only after filtering, so a null formatter raises nothing
            // for suppressed levels.
            if (formatter == null)
            {
                throw new ArgumentNullException(nameof(formatter));
            }
            // The formatter runs before the empty-message check, so its cost is paid even for
            // messages that end up dropped.
            var message = formatter(state, exception);

            var loggingException = (exception != null);
            // An empty message is still written when an exception is present, so the exception
            // still reaches log4net.
            if (string.IsNullOrEmpty(message) && !loggingException)
            {
                return;
            }

            //Calls to Log here are actual instances to write out to the log. Code elsewhere should
            //not call these methods, but should be using the ILogger interface. These calls are
            //intentionally marked as Obsolete so that the developer receives a build warning if
            //they should choose to use it.
#pragma warning disable 618
            switch (logLevel)
            {
                case LogLevel.Critical:
                    if (loggingException)
                    {
                        // Critical becomes log4net Fatal, since ILog has no Critical call; the
                        // two-argument overload is used only when there is an exception.
                        _log.Fatal(message, exception);
                    }
                    else
                    {
                        _log.Fatal(message);
                    }
                    break;
                case LogLevel.Debug:
                // Trace has no separate log4net call and goes through Debug, matching IsEnabled,
                // which reports Debug's flag for Trace.
                case LogLevel.Trace:
                    if (loggingException)
                    {
                        _log.Debug(message, exception);
                    }
                    else
                    {
                        _log.Debug(message);
                    }
                    break;
                case LogLevel.Error:
                    if (loggingException)
                    {
                        _log.Error(message, exception);
                    }
                    else
                    {
                        _log.Error(message);
                    }
                    break;
                case LogLevel.Information:
                    if (loggingException)
                    {
                        _log.Info(message, exception);
                    }
                    else
                    {
                        _log.Info(message);
                    }
                    break;
                case LogLevel.Warning:
                    if (loggingException)
                    {
                        _log.Warn(message, exception);
                    }
                    else
                    {
                        _log.Warn(message);
                    }
                    break;
                default:
                    _log.Warn($"Encountered unknown log level {logLevel}, writing out as Info.");
                    _log.Info(message, exception);
                    break;
            }
#pragma warning restore 618
        }

        /// <summary>
        /// This is the <see cref="ILogger" /> support for this.
        /// </summary>
        public bool IsEnabled(LogLevel logLevel)
        {
            // Same floor as in Log, checked before log4net is asked: with a floor of Warning,
            // Information returns false even if log4net has Info enabled.
            if (logLevel < _level)
            {
                return false;
            }

            // Each level maps to the log4net flag of the call Log would write it through, so
            // filtering and writing agree.
            switch (logLevel)
            {
                case LogLevel.Critical:
                    return _log.IsFatalEnabled;
                case LogLevel.Trace:
                case LogLevel.Debug:
                    return _log.IsDebugEnabled;
                case LogLevel.Error:
                    return _log.IsErrorEnabled;
                case LogLevel.Information:
                    return _log.IsInfoEnabled;
                case LogLevel.Warning:
                    return _log.IsWarnEnabled;
                default:
                    // Raised for None and for any value outside the defined levels that gets past
                    // the floor.
                    throw new ArgumentOutOfRangeException(nameof(logLevel));
            }
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public IDisposable BeginScope<TState>(TState state)
        {
            // No scope object is created; callers receive null, which a using statement accepts
            // without error.
            return null;
        }

        #region Log4Net ILog interface implementation

        /// <summary>
        /// These pass-throughs skip the _level floor and the formatter and empty-message checks of
        /// Log, so whatever log4net has enabled gets written.
        /// </summary>
        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void Debug(object message)
        {
            _log.Debug(message);
        }

        /// <summary>
        /// Support for the LOg4Net ILog interface.
        /// </summary>
        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void Debug(object message, Exception exception)
        {
            _log.Debug(message, exception);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void DebugFormat(string format, params object[] args)
        {
            // Format arguments go to log4net unformatted, so the formatting itself is left to
            // log4net.
            _log.DebugFormat(format, args);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void DebugFormat(string format, object arg0)
        {
            _log.DebugFormat(format, arg0);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void DebugFormat(string format, object arg0, object arg1)
        {
            _log.DebugFormat(format, arg0, arg1);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void DebugFormat(string format, object arg0, object arg1, object arg2)
        {
            _log.DebugFormat(format, arg0, arg1, arg2);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void DebugFormat(IFormatProvider provider, string format, params object[] args)
        {
            // The IFormatProvider is handed through unchanged, so the caller picks the culture
            // used for the formatted arguments.
            _log.DebugFormat(provider, format, args);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void Info(object message)
        {
            _log.Info(message);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void Info(object message, Exception exception)
        {
            _log.Info(message, exception);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void InfoFormat(string format, params object[] args)
        {
            _log.InfoFormat(format, args);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void InfoFormat(string format, object arg0)
        {
            _log.InfoFormat(format, arg0);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void InfoFormat(string format, object arg0, object arg1)
        {
            _log.InfoFormat(format, arg0, arg1);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void InfoFormat(string format, object arg0, object arg1, object arg2)
        {
            _log.InfoFormat(format, arg0, arg1, arg2);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void InfoFormat(IFormatProvider provider, string format, params object[] args)
        {
            _log.InfoFormat(provider, format, args);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void Warn(object message)
        {
            _log.Warn(message);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void Warn(object message, Exception exception)
        {
            _log.Warn(message, exception);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void WarnFormat(string format, params object[] args)
        {
            _log.WarnFormat(format, args);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void WarnFormat(string format, object arg0)
        {
            _log.WarnFormat(format, arg0);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void WarnFormat(string format, object arg0, object arg1)
        {
            _log.WarnFormat(format, arg0, arg1);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void WarnFormat(string format, object arg0, object arg1, object arg2)
        {
            _log.WarnFormat(format, arg0, arg1, arg2);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void WarnFormat(IFormatProvider provider, string format, params object[] args)
        {
            _log.WarnFormat(provider, format, args);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void Error(object message)
        {
            _log.Error(message);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void Error(object message, Exception exception)
        {
            _log.Error(message, exception);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void ErrorFormat(string format, params object[] args)
        {
            _log.ErrorFormat(format, args);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void ErrorFormat(string format, object arg0)
        {
            _log.ErrorFormat(format, arg0);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void ErrorFormat(string format, object arg0, object arg1)
        {
            _log.ErrorFormat(format, arg0, arg1);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void ErrorFormat(string format, object arg0, object arg1, object arg2)
        {
            _log.ErrorFormat(format, arg0, arg1, arg2);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void ErrorFormat(IFormatProvider provider, string format, params object[] args)
        {
            _log.ErrorFormat(provider, format, args);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void Fatal(object message)
        {
            _log.Fatal(message);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void Fatal(object message, Exception exception)
        {
            _log.Fatal(message, exception);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void FatalFormat(string format, params object[] args)
        {
            _log.FatalFormat(format, args);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void FatalFormat(string format, object arg0)
        {
            _log.FatalFormat(format, arg0);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void FatalFormat(string format, object arg0, object arg1)
        {
            _log.FatalFormat(format, arg0, arg1);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void FatalFormat(string format, object arg0, object arg1, object arg2)
        {
            _log.FatalFormat(format, arg0, arg1, arg2);
        }

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public void FatalFormat(IFormatProvider provider, string format, params object[] args)
        {
            _log.FatalFormat(provider, format, args);
        }

        #endregion

        #region log4Net ILog property implementation

        /// <summary>
        /// These report only log4net's own flags and ignore the _level floor, so IsDebugEnabled can
        /// be true while Debug calls through ILogger are dropped.
        /// </summary>
        [Obsolete("Migrate to ILogger compatible mechanism")]
        public bool IsDebugEnabled => _log.IsDebugEnabled;

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public bool IsInfoEnabled => _log.IsInfoEnabled;

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public bool IsWarnEnabled => _log.IsWarnEnabled;

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public bool IsErrorEnabled => _log.IsErrorEnabled;

        [Obsolete("Migrate to ILogger compatible mechanism")]
        public bool IsFatalEnabled => _log.IsFatalEnabled;

        /// <summary>
        /// Exposes the wrapped log's own log4net logger object.
        /// </summary>
        [Obsolete("Migrate to ILogger compatible mechanism")]
        public log4net.Core.ILogger Logger => _log.Logger;

        #endregion

        /// <summary>
        /// Fixed at construction and compared by enum order, Trace lowest and Critical highest, in
        /// Log and IsEnabled.
        /// </summary>
        private readonly LogLevel _level;
        /// <summary>
        /// Every path writes to this log, so its log4net level settings also decide what reaches
        /// the output.
        /// </summary>
        private readonly ILog _log;
    }
}
