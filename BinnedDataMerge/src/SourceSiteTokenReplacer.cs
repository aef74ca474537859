/*
 * Fills text patterns with a source site's identity: {Site} and {Station} give the whole ID, and
 * {Site:i-j} or {Station:i-j} give a slice chosen by 1-based positions. Each pattern is paired
 * with the function that produces its replacement, and the TokenReplacer base applies them.
 */
using System.Globalization;
using System.Text.RegularExpressions;
using Tormera.Common.Text;

namespace Telnetix.Device.DataCollection
{
    /// <summary>
    /// Provides for token replacement for string patterns using <see cref="SourceSite"/>.
    /// </summary>
    internal class SourceSiteTokenReplacer : TokenReplacer<SourceSite>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SourceSiteTokenReplacer"/> class.
        /// </summary>
        public SourceSiteTokenReplacer() : base(new ReplacementTerm<SourceSite>("{Site}", (t, m) => t.SiteId),
                                                new ReplacementTerm<SourceSite>(
                                                    @"{Site:(?'index'\d{1,2})-{0,1}(?'length'\d{0,2})}",
                                                    ExtractSiteSubstring),
                                                new ReplacementTerm<SourceSite>("{Station}", (t, m) => t.StationNumber),
                                                new ReplacementTerm<SourceSite>(
                                                    @"{Station:(?'index'\d{1,2})-{0,1}(?'length'\d{0,2})}",
                                                    ExtractStationSubstring))
        {
        }

        private static string ExtractStationSubstring(SourceSite sourceSite, Match match)
        {
            return GetSpecifiedSubstring(match, sourceSite.StationNumber);
        }

        private static string ExtractSiteSubstring(SourceSite sourceSite, Match match)
        {
            return GetSpecifiedSubstring(match, sourceSite.SiteId);
        }

        /// <summary>
        /// The first number is a 1-based start position and the optional second number is a 1-based
        /// end position, not a length. For a 12-character ID, {Site:3-6} gives start 2, then 6-2=4,
        /// so characters 3 to 6 are returned; {Site:3} returns from character 3 to the end.
        /// </summary>
        private static string GetSpecifiedSubstring(Match match, string value)
        {
            var start = int.Parse(match.Groups["index"].Value, CultureInfo.InvariantCulture) - 1;
            var len = value.Length - start;
            var strLen = match.Groups["length"].Value;
            if (!string.IsNullOrEmpty(strLen))
            {
                // An end position at or before the start makes this zero or negative, so the cap
                // is skipped and the rest of the value is returned.
                var tempLen = int.Parse(strLen, CultureInfo.InvariantCulture) - start;
                if ((tempLen > 0) && (len > tempLen)) len = tempLen;
            }
            // A start of 0 or past the value's length makes Substring throw
            // ArgumentOutOfRangeException.
            return value.Substring(start, len);
        }
    }
}
