/*
 * Selects ImportedStudy records in one of two ways: those of one site and study index whose
 * device-local start and finish match the given ones, or those whose ids are listed. MarkProcessed
 * then stamps each selected record and stores it back through the persistence layer.
 */
using System;
using System.Linq;
using DorriVia;
using Tormera.Devices.DataCollection.DataModel;

namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// Marks imported studies as processed: their ImportedStudy records get the time of processing (UTC).
    /// </summary>
    public class DataPersistenceOperations : IDataPersistenceOperations
    {
        private readonly IDataPersistence _dataPersistence;

        public DataPersistenceOperations(IDataPersistence dataPersistence)
        {
            _dataPersistence = dataPersistence;
        }

        /// <summary>
        /// Both dates are compared for exact equality, so a study whose stored start or finish
        /// differs at all is left unmarked.
        /// </summary>
        public void UpdateProcessedDate(DateTime startDate, DateTime endDate, int SiteId, int StudyIndex)
        {
            MarkProcessed(_dataPersistence.Query<ImportedStudy>(q => q.Where(s =>
                s.SiteId == SiteId && s.StudyIndex == StudyIndex && s.DeviceLocalStart == startDate && s.DeviceLocalFinish == endDate)).ToList());
        }

        public void UpdateProcessedDate(int[] importedStudyIdentifiers)
        {
            MarkProcessed(_dataPersistence.Query<ImportedStudy>(q => q.Where(s => importedStudyIdentifiers.Contains(s.Id))).ToList());
        }

        private void MarkProcessed(System.Collections.Generic.IEnumerable<ImportedStudy> studies)
        {
            // The time is read once, so every study marked in one call gets the same time.
            var processedUtc = DateTime.UtcNow;
            foreach (var study in studies)
            {
                study.ProcessedUtc = processedUtc;
                _dataPersistence.Store(study);
            }
        }
    }
}
