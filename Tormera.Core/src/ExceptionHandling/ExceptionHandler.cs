using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using log4net;

namespace Tormera.Core.ExceptionHandling
{
    /// <summary>
    /// The last-chance handler of an application domain: every exception that nothing caught is
    /// logged as fatal, unless a filter of the domain says to ignore it; it can also be submitted
    /// to the crash-report service and shown to the user as a friendly message.
    /// </summary>
    public static class ExceptionHandler
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(ExceptionHandler));
        private static readonly ConcurrentDictionary<AppDomain, LastChanceExceptionHandler> Handlers = new ConcurrentDictionary<AppDomain, LastChanceExceptionHandler>();

        public static LastChanceExceptionHandler BindToAppDomain(this AppDomain domain)
        {
            return BindToAppDomain(domain, false);
        }

        /// <summary>
        /// Binds the last-chance handler to the domain (once per domain).
        /// </summary>
        /// <param name="domain">The domain whose unhandled exceptions are handled.</param>
        /// <param name="submitToFogbugz">Whether each exception is also submitted to the crash-report service.</param>
        public static LastChanceExceptionHandler BindToAppDomain(this AppDomain domain, bool submitToFogbugz)
        {
            var handler = Handlers.GetOrAdd(domain, d =>
            {
                var newHandler = new LastChanceExceptionHandler();
                d.UnhandledException += (sender, args) => newHandler.Handle(args.ExceptionObject as Exception);
                return newHandler;
            });

            return submitToFogbugz ? handler.SubmitToFogbugz() : handler;
        }

        /// <summary>
        /// Adds a filter to the domain's last-chance handler: an exception for which it returns
        /// true is ignored.
        /// </summary>
        public static void AddFilterToLastChanceHandlerForDomain(AppDomain domain, Func<Exception, bool> filter)
        {
            BindToAppDomain(domain).AddFilter(filter);
        }

        internal static void Log(Exception exception, string message)
        {
            Logger.Fatal(message, exception);
        }
    }

    /// <summary>
    /// What the last-chance handler of one domain does with an unhandled exception.
    /// </summary>
    public class LastChanceExceptionHandler
    {
        private readonly List<Func<Exception, bool>> _filters = new List<Func<Exception, bool>>();
        private bool _submit;
        private bool _showFriendlyMessage;

        public LastChanceExceptionHandler SubmitToFogbugz()
        {
            _submit = true;
            return this;
        }

        public LastChanceExceptionHandler ShowFriendlyMessage()
        {
            _showFriendlyMessage = true;
            return this;
        }

        public LastChanceExceptionHandler AddFilter(Func<Exception, bool> filter)
        {
            lock (_filters)
            {
                _filters.Add(filter);
            }

            return this;
        }

        internal void Handle(Exception exception)
        {
            if (exception == null)
            {
                return;
            }

            lock (_filters)
            {
                if (_filters.Any(filter => filter(exception)))
                {
                    return;
                }
            }

            ExceptionHandler.Log(exception, "Unhandled exception.");

            string reportId = null;
            if (_submit)
            {
                reportId = exception.SilentlySubmitException();
            }

            if (_showFriendlyMessage)
            {
                Console.Error.WriteLine(reportId == null
                    ? $"The application met a problem it could not handle: {exception.Message}"
                    : $"The application met a problem it could not handle: {exception.Message} (report {reportId})");
            }
        }
    }
}
