using System;
using log4net;
using Microsoft.Extensions.Logging;

namespace Tormera.Core
{
    /// <summary>
    /// Smallest working form (written by the ADR files helper while the start-up layer was not on
    /// main): loggers for a type, handing on to the log4net logger of that type.
    /// </summary>
    public static class Logging
    {
        public static Microsoft.Extensions.Logging.ILogger GetLogger(Type type)
        {
            return new TormeraLogger(LogManager.GetLogger(type), LogLevel.Debug);
        }
    }
}
