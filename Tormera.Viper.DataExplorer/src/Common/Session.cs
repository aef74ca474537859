/*
 * Process-wide flags that tell the site and study lists whether to query storage again; both start
 * true.
 */
using System;

namespace Tormera.Viper.DataExplorer.Common
{
    public static class Session
    {
        public static DateTime SessionStartTime { get; } = DateTime.UtcNow;

        public static bool SiteRequeryNeeded { get; set; } = true;
        public static bool StudyRequeryNeeded { get; set; } = true;
    }
}
