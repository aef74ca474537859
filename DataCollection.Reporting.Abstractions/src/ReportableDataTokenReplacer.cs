/*
 * Expands file-name tokens such as {Site}, {Station}, {Started}, {StudyNumber}, {Name} and
 * {DailyPrnShort} using values from a report's parameter dictionary. Each term pairs a regular
 * expression with a function of the report data and the match. Private helpers read parameters as
 * text, as dates or as integers, and cut substrings.
 */
using System;
using System.Globalization;
using Tormera.Common;
using Tormera.Common.Text;

namespace DataCollection.Reporting.Abstractions
{
    public class ReportableDataTokenReplacer : TokenReplacer<IReportableData>
    {
        /// <summary>
        /// Date tokens hand off to a second expansion over the ReportDataFrom date. {Started} means
        /// month, day, hour and minute, while {Started:{...}} uses the inner pattern instead, and
        /// its balancing groups require the braces inside to pair up. {Site:n-m} and {Station:n-m}
        /// take positions of one or two digits.
        /// </summary>
        public ReportableDataTokenReplacer() : base(
            new ReplacementTerm<IReportableData>(@"{Site}", (t, m) => GetParameterValue(t, "SiteId")),
            new ReplacementTerm<IReportableData>(@"{Site:(?'index'\d{1,2})-{0,1}(?'length'\d{0,2})}", (t, m) => GetSpecifiedSubstring(m, GetParameterValue(t, "SiteId"))),
            new ReplacementTerm<IReportableData>(@"{Station}", (t, m) => GetParameterValue(t, "StationId")),
            new ReplacementTerm<IReportableData>(@"{Station:(?'index'\d{1,2})-{0,1}(?'length'\d{0,2})}", (t, m) => GetSpecifiedSubstring(m, GetParameterValue(t, "StationId"))),
            new ReplacementTerm<IReportableData>(@"{Started}", (t, m) => "{Month}{Day}{Hour}{Minute}".ReplaceTokensFrom(GetDateParameterValue(t, "ReportDataFrom"))),
            new ReplacementTerm<IReportableData>(@"{Started:((?'open'{)[^:]+(?'-open'}))}(?(open)(?!))", (t, m) => m.Groups[1].Value.ReplaceTokensFrom(GetDateParameterValue(t, "ReportDataFrom"))),
            new ReplacementTerm<IReportableData>(@"{StudyNumber}", (t, m) => GetStudyNumber(t, "Study_{Index}")),
            new ReplacementTerm<IReportableData>(@"{StudyNumber:(.*((?'open'{).+(?'-open'})(?(open)(?!)))[^{]?)}", (t, m) => GetStudyNumber(t, m.Groups[1].Value)),
            new ReplacementTerm<IReportableData>(@"{Name}", (t, m) => GetParameterValue(t, "SiteName")),
            new ReplacementTerm<IReportableData>(@"{DailyPrnShort}", (t, m) => "D{Month}{Day}{DuplicateCounter}".ReplaceTokensFrom(GetDateParameterValue(t, "ReportDataFrom")))
        )
        {
        }

        /// <summary>
        /// A missing or unparsable ReportDataFrom gives DateTime.MinValue, so date tokens still
        /// expand, using that date.
        /// </summary>
        private static DateTime GetDateParameterValue(IReportableData reportableBinnedData, string parameterName)
        {
            ReportParameter value;
            if (reportableBinnedData.Parameters.TryGetValue(parameterName, out value))
            {
                DateTime startDateTime;
                if (DateTime.TryParse(value.Value, out startDateTime))
                {
                    return startDateTime;
                }
            }

            return DateTime.MinValue;
        }

        /// <summary>
        /// A missing parameter expands to an empty string rather than failing.
        /// </summary>
        private static string GetParameterValue(IReportableData reportableBinnedData, string parameterName)
        {
            ReportParameter value;
            return reportableBinnedData.Parameters.TryGetValue(parameterName, out value) ? value.Value : string.Empty;
        }

        /// <summary>
        /// The first number is a 1-based start and the second a 1-based end position, not a length.
        /// For {Site:2-5} with SiteId ABCDEFG, the start index is 1 and 5 - 1 = 4 characters are
        /// kept, giving BCDE. With no second number, or one at or past the end, the rest of the
        /// value is kept. A start of 0, or one more than one past the end, makes Substring throw.
        /// </summary>
        private static string GetSpecifiedSubstring(System.Text.RegularExpressions.Match match, string value)
        {
            var startIndex = int.Parse(match.Groups["index"].Value, CultureInfo.InvariantCulture) - 1;
            var length = value.Length - startIndex;
            var lengthValue = match.Groups["length"].Value;
            if (!String.IsNullOrEmpty(lengthValue))
            {
                var specifiedEndLength = int.Parse(lengthValue, CultureInfo.InvariantCulture) - startIndex;
                if (specifiedEndLength > 0 && (value.Length - startIndex) > specifiedEndLength)
                    length = specifiedEndLength;
            }

            return value.Substring(startIndex, length);
        }
        /// <summary>
        /// Returns empty unless SourceStudyCount is above 1 and SourceStudyNumber parses, so
        /// single-study reports drop the whole token. {Index} becomes the study number and {Count}
        /// the study count: format _Study_{Index} with study 2 of 3 gives _Study_2.
        /// </summary>
        private static string GetStudyNumber(IReportableData reportableBinnedData, string format)
        {
            var value = String.Empty;
            var intermediateFormat = format.Replace("{Index}", "{0}").Replace("{Count}", "{1}");
            int sourceStudyCount;
            int sourceStudyNumber;
            if (reportableBinnedData.Parameters.TryGetIntegerParameter("SourceStudyCount", out sourceStudyCount) && sourceStudyCount > 1 &&
                reportableBinnedData.Parameters.TryGetIntegerParameter("SourceStudyNumber", out sourceStudyNumber))
            {
                value = String.Format(CultureInfo.InvariantCulture, intermediateFormat, sourceStudyNumber, sourceStudyCount);
            }
            return value;
        }
    }
}
