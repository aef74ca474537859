using Tormera.Devices.DataCollection.ADR.CommonHeader;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// Base file header extensions.
    /// </summary>
    public static class BaseFileHeaderExtensions
    {
        /// <summary>
        /// Adds relevant data from the <see cref="BaseFileHeader"/> to the parameter dictionary.
        /// </summary>
        /// <param name="file">The <see cref="BaseFileHeader"/> being extended.</param>
        /// <param name="parameterDictionary">The instance of the <see cref="ReportParameterDictionary"/>.</param>
        public static void AddApplicableEntriesToParameterDictionary(this BaseFileHeader file, ReportParameterDictionary parameterDictionary)
        {
            parameterDictionary.AddParameter(new ReportParameter("SiteId", file.SiteID));
            parameterDictionary.AddParameter(new ReportParameter("StationId", file.StationID));
        }
    }
}
