/*
 * Removes device detail records that no site points to: it collects the device detail ids sites
 * reference, selects device details whose id is not among them, and deletes each one.
 */
using System.Collections.Generic;
using System.Linq;
using Tormera.Common.Data;
using Tormera.Communications.DataModel;
using DorriVia;

namespace Tormera.Communications
{
    internal class RemoveOrphanedDeviceDetailEntries : IVerifyAndRepair
    {
        private readonly IDataPersistence _persistUsing;


        public RemoveOrphanedDeviceDetailEntries(IDataPersistence persistUsing)
        {
            _persistUsing = persistUsing;
        }


        public void VerifyAndRepair()
        {
            // Ids repeat when sites share a detail, which does not change the membership test
            // below.
            List<int> deviceDetailsReferencedFromSites = _persistUsing
                .Query<ISite, int>(q => q.Select(s => s.DeviceDetail.Id))
                .ToList();

            List<IDeviceDetail> orphanEntries = _persistUsing
                .Query<IDeviceDetail>(q => q.Where(s => !deviceDetailsReferencedFromSites.Contains(s.Id)))
                .ToList();

            // The orphans are already read into a list, so no delete runs while the query is being
            // read.
            foreach (IDeviceDetail orphanDeviceDetail in orphanEntries)
            {
                _persistUsing.Delete(orphanDeviceDetail);
            }
        }
    }
}
