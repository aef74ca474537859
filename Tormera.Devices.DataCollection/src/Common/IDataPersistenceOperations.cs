using System;

namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// Operations that persist the processing state of studies
    /// </summary>
    public interface IDataPersistenceOperations
    {
        /// <summary>
        /// Mark the study as processed to indicate that the related study record has been downloaded and processed.
        /// </summary>
        /// <param name="startDate">Study start date</param>
        /// <param name="endDate">Study end date</param>
        /// <param name="SiteId">ADR-2000 site identifier</param>
        /// <param name="StudyIndex">PVR file data index</param>
        void UpdateProcessedDate(DateTime startDate, DateTime endDate, int SiteId, int StudyIndex);

        /// <summary>
        /// Mark the studies as processed to indicate that the related study records have been downloaded and processed.
        /// </summary>
        /// <param name="importedStudyIdentifiers">Imported study ids</param>
        void UpdateProcessedDate(int[] importedStudyIdentifiers);
    }
}
