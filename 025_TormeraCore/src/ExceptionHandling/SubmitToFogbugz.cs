using System;
using log4net;

namespace Tormera.Core.ExceptionHandling
{
    /// <summary>
    /// Smallest working form (written by the ADR files helper while the start-up layer was not on
    /// main): a plain stand-in for the error-report service that records the exception in the log
    /// instead of sending it.
    /// </summary>
    public static class SubmitToFogbugz
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(SubmitToFogbugz));

        public static void SilentlySubmitException(this Exception exception)
        {
            Logger.Error("Exception reported for submission.", exception);
        }
    }
}
