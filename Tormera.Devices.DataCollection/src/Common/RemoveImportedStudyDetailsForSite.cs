using System.Linq;
using Tormera.Communications;
using DorriVia;
using Tormera.Devices.DataCollection.DataModel;

namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// Deletes the ImportedStudy records that belong to a site
    /// being deleted.
    /// </summary>
    internal class RemoveImportedStudyDetailsForSite : ISiteDeletionSequenceOperation
    {
        private readonly IDataPersistence _dataPersistence;

        public RemoveImportedStudyDetailsForSite(IDataPersistence dataPersistence)
        {
            _dataPersistence = dataPersistence;
        }

        /// <summary>
        /// Sequences order the operations, lowest to highest.  Multiple
        /// operations can share the same sequence number.
        /// </summary>
        public int SequenceNumber => 500;

        public void PerformDeletionOperationForSite(IndividualSiteDeletionParameters parameters)
        {
            var items = _dataPersistence.Query<ImportedStudy>(q => q.Where(p => p.SiteId == parameters.Site.Id))
                                        .ToList();
            _dataPersistence.BulkDelete(items);
        }
    }
}
