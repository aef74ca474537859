/*
 * Finds the data folder of the newest installation older than a given version. It scans the
 * immediate subfolders of one or more roots, parses a version out of each folder name and keeps
 * the highest one below the ceiling. Returns null when nothing qualifies.
 */
using System;
using System.Text.RegularExpressions;
using Microsoft.Extensions.Logging;
using Tormera.Core;
using Tormera.Core.IO;

namespace MigrationAssistant
{
    internal static class PreviousVersionScanner
    {
        /// <summary>
        /// Matches one of three product prefixes, a space, an optional v or V, then three
        /// dot-separated numbers captured as version; it is not anchored, so the pattern may sit
        /// anywhere in the name.
        /// </summary>
        private static readonly Regex KnownDirectoryRegex = new Regex(@"(Viper|Viper Essentials|Vision) [Vv]{0,1}(?'version'(?'major'\d+)\.(?'minor'\d+)\.(?'build'\d+))");
        private static ILogger Logger = Tormera.Core.Logging.GetLogger(typeof(PreviousVersionScanner));

        public static DirectoryPath? GetPathForMostRecentVersion(Version maxVersion, params DirectoryPath[] scanRoot)
        {
            var maxVersionForComparison = new Version(maxVersion.Major, maxVersion.Minor, maxVersion.Build);
            var result = (DirectoryPath?)null;
            Version? resultVersion = null;
            Logger.LogDebug("Scanning for most recent version earlier than. {MaxVersionForComparison}.", maxVersionForComparison);
            var fileSystem = new FileSystem();
            foreach (var root in scanRoot)
            {
                var directoryToScan = fileSystem.GetDirectory(root);
                // Missing roots are skipped.
                if(directoryToScan.Exists)
                {
                    foreach (var directory in directoryToScan.GetDirectories())
                    {
                        var match = KnownDirectoryRegex.Match(directory.Path.GetDirectoryName());
                        if (match.Success)
                        {
                            var captured = match.Groups["version"].Value;
                            // Parts too large for an int make parsing fail, and the folder is
                            // ignored.
                            if (Version.TryParse(captured, out var newVersion))
                            {
                                Logger.LogDebug("Testing version {NewVersion}", newVersion);
                                if (newVersion.CompareTo(maxVersionForComparison) < 0)
                                {
                                    if (resultVersion is null)
                                    {
                                        Logger.LogDebug("No previous version. {NewVersion} is best so far.", newVersion);
                                        resultVersion = newVersion;
                                        result = directory.Path;
                                    }
                                    else if (newVersion.CompareTo(resultVersion) > 0)
                                    {
                                        // A later folder with an equal version never replaces the
                                        // current best, so earlier roots win ties.
                                        Logger.LogDebug("{Value} is better than previous best {BestVersion}.", captured, resultVersion);
                                        resultVersion = newVersion;
                                        result = directory.Path;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }
    }
}
