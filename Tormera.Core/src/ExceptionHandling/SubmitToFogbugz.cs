using System;
using System.Globalization;
using log4net;

namespace Tormera.Core.ExceptionHandling
{
    /// <summary>
    /// Submission of exceptions to the crash-report service. That outside service is not part of
    /// this suite: this plain stand-in writes each exception to the log under a new report id and
    /// returns that id.
    /// </summary>
    public static class SubmitToFogbugz
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(SubmitToFogbugz));

        public static string SilentlySubmitException(this Exception exception)
        {
            var reportId = Guid.NewGuid().ToString("N", CultureInfo.InvariantCulture);
            Logger.Error(string.Format(CultureInfo.InvariantCulture, "Crash report {0}: exception submitted.", reportId), exception);
            return reportId;
        }
    }
}
