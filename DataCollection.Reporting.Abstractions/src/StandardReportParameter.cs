using System.Linq;
using System.Globalization;
using Tormera.Common;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// A container of string constants which define the recognized names for common report elements.
    /// </summary>
    public static class StandardReportParameter
    {
        /// <summary>
        /// A static array of each of the recognized report parameter names which denote
        /// the <see cref="HeadingLabel"/> prefix that a heading should use depending ultimately
        /// on whether it denotes Columns, Rows or Sections of the generated report.
        /// </summary>
        private static readonly string[] HeadingPrefixes = { "Column", "Row", "Section" };

        /// <summary>
        /// A report parameter name for specifying a class tree name.
        /// </summary>
        public const string ClassTreeName = "ClassTreeName";

        /// <summary>
        /// A report parameter name for specifying a ratio of total vehicles.
        /// </summary>
        public const string CountRatio = "CountRatio";

        /// <summary>
        /// A report parameter name for specifying the unique ID of a site.
        /// </summary>
        public const string SiteId = "SiteId";

        /// <summary>
        /// A report parameter name for specifying the unique ID of a station.
        /// </summary>
        public const string StationId = "StationId";

        /// <summary>
        /// A report parameter name for specifying the human-readable name of a site.
        /// </summary>
        public const string SiteName = "SiteName";

        /// <summary>
        /// A report parameter name for specifying the description of site.
        /// </summary>
        public const string SiteDescription = "Description"; // Do not change.

        /// <summary>
        /// A report parameter name for specifying a speed range for vehicles.
        /// </summary>
        public const string PaceRange = "PaceRange";

        /// <summary>
        /// A report parameter name for specifying a number of vehicles.
        /// </summary>
        public const string PaceCount = "PaceCount";

        /// <summary>
        /// A report parameter name for specifying a percentage range for vehicles.
        /// </summary>
        public const string PacePercentage = "PacePercentage";

        /// <summary>
        /// A report parameter name for specifying the number of channels.
        /// </summary>
        public const string ActiveChannelCount = "ActiveChannelCount";

        /// <summary>
        /// A report parameter name for specifying the date from which report data has been filtered.
        /// </summary>
        public const string ReportDataFrom = "ReportDataFrom";

        /// <summary>
        /// A report parameter name for specifying the date to which report data has been filtered.
        /// </summary>
        public const string ReportDataTo = "ReportDataTo";

        /// <summary>
        /// A report parameter name for specifying the number of active columns created in the report.
        /// </summary>
        public const string ActiveColumnCount = "ActiveColumnCount";

        /// <summary>
        /// A report parameter name for specifying the number of active rows created in the report.
        /// </summary>
        public const string ActiveRowCount = "ActiveRowCount";

        /// <summary>
        /// A report parameter name for specifying the number of active sections created in the report.
        /// </summary>
        public const string ActiveSectionCount = "ActiveSectionCount";

        /// <summary>
        /// A report parameter name for specifying the generated footer detail.
        /// </summary>
        public const string FooterDetail = "FooterDetail";

        /// <summary>
        /// A report parameter name for specifying the configured SpeedLimit for the generating site.
        /// </summary>
        public const string SpeedLimit = "SpeedLimit";

        /// <summary>
        /// A report parameter name for specifying the first bin index which counts as overspeed.
        /// </summary>
        public const string OverSpeedLimitBinIndex = "OverSpeedLimitBinIndex";

        /// <summary>
        /// A report parameter name for specifying the 1-based index of a study within a multi-study report.
        /// </summary>
        public const string SourceStudyIndex = "SourceStudyNumber";

        /// <summary>
        /// A report parameter name for specifying the total number of studies included in a multi-study report.
        /// </summary>
        public const string SourceStudyCount = "SourceStudyCount";

        /// <summary>
        /// Returns the string <paramref name="prefix"/> followed by <paramref name="i"/> and 'Label' concatenated into a single string.
        /// </summary>
        /// <remarks>
        /// This method will return "SiteDescription01Label" when called like so: StandardLabel("SiteDescription", 0);
        /// </remarks>
        /// <param name="prefix">A standard report parameter prefix, usually one of the defined values in <see cref="HeadingPrefixes"/>.</param>
        /// <param name="i">An integer index.</param>
        /// <returns>The concatenation of <paramref name="prefix"/>, <paramref name="i"/> and the string 'Label'.</returns>
        /// <example>
        /// <code>
        /// <![CDATA[
        /// StandardLabel("YourPrefix", 6) => "YourPrefix07Label";
        /// StandardLabel("Site", 0) => "Site01Label";
        /// StandardLabel("Site", 12) => "Site13Label";
        /// StandardLabel("Summary", 0) => "Summary01Label";
        /// ]]>
        /// </code>
        /// </example>
        public static string StandardLabel(string prefix, int i) =>
            string.Format(CultureInfo.InvariantCulture, "{0}{1:00}Label", prefix, i + 1);

        /// <summary>
        /// Returns a string composed of the result of <see cref="StandardLabel"/> appended with a value of
        /// "Column", "Row" or "Section" depending on whether <paramref name="headingIndex"/> is 0, 1 or 2, respectively.
        /// </summary>
        /// <param name="headingIndex">The 0-based index of a heading column.</param>
        /// <param name="indexIntoHeading">A 0-based index of an element of a list.</param>
        /// <returns>
        /// The concatenated string <paramref name="headingIndex"/> select 
        /// {Prefix = "Column", "Row" or "Section"} + string.Format(CultureInfo.InvariantCulture, "{0:00}", <paramref name="indexIntoHeading"/>) + "Label"</returns>
        public static string HeadingLabel(int headingIndex, int indexIntoHeading)
        {
            ValidateParameter.IsWithinRange(() => headingIndex, HeadingPrefixes.GetLowerBound(0), HeadingPrefixes.GetUpperBound(0), null);
            return StandardLabel(HeadingPrefixes[headingIndex], indexIntoHeading);
        }

        /// <summary>
        /// <see cref="HeadingLabel(int, int)"/> for the heading that <paramref name="orientation"/> names.
        /// </summary>
        public static string HeadingLabel(HeadingOrientation orientation, int indexIntoHeading)
            => HeadingLabel((int)orientation, indexIntoHeading);
    }
}
