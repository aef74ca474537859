/*
 * Removes every stored poll record whose device id equals the id of the site being deleted, as one
 * step of a site-deletion sequence. The injected persistence runs a query and then a bulk delete
 * of what it found.
 */
using System.Linq;
using Tormera.Communications;
using DorriVia;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Autopoll
{
    /// <summary>
    /// Deletes the Poll History for the site
    /// </summary>
    public class DeletePollHistoryForSite : ISiteDeletionSequenceOperation
    {
        private readonly IDataPersistence _persistUsing;

        public DeletePollHistoryForSite(IDataPersistence persistUsing)
        {
            SequenceNumber = 400;
            _persistUsing = persistUsing;
        }

        public int SequenceNumber { get; private set; }

        public void PerformDeletionOperationForSite(IndividualSiteDeletionParameters parameters)
        {
            // Matches on DeviceId against the site's Id, so the site id serves as the device id
            // here.
            var pollDetails = _persistUsing.Query<DevicePollData>(f => from p in f where parameters.Site.Id == p.DeviceId select p);
            _persistUsing.BulkDelete(pollDetails);
        }
    }
}
