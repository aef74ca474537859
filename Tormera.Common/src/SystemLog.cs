/*
 * The system log that every part of the suite adds its messages to. Each message is written to the
 * application's log at the message's level.
 */
using log4net;

namespace Tormera.Common
{
    public static class SystemLog
    {
        private static readonly ILog Logger = LogManager.GetLogger(typeof(SystemLog));

        public static void Add(ISystemLogMessage message)
        {
            if (message == null) return;
            switch (message.Level)
            {
                case StatusLevel.Debug:
                    Logger.Debug(message);
                    break;
                case StatusLevel.Warning:
                    Logger.Warn(message);
                    break;
                case StatusLevel.Error:
                    Logger.Error(message);
                    break;
                case StatusLevel.Fatal:
                    Logger.Fatal(message);
                    break;
                default:
                    Logger.Info(message);
                    break;
            }
        }
    }
}
