/*
 * Deletes TMG station and array detail records whose DeviceId matches no site's device detail id.
 * VerifyAndRepair first collects the device detail id of every site into a set. It then retrieves
 * each kind of record with an HQL query and deletes the orphans one by one. The set is rebuilt on
 * every call and must be filled before the deletion helper runs.
 */
using System.Linq;
using DorriVia;

namespace Tmg
{
    internal class VerifyAndRepairTmgMetadata : Tormera.Common.Data.IVerifyAndRepair
    {
        private readonly IDataPersistence _persistUsing;
        /// <summary>
        /// Stays null until VerifyAndRepair fills it, and the deletion helper depends on it being
        /// filled.
        /// </summary>
        private System.Collections.Generic.HashSet<int> _knownDevices;

        public VerifyAndRepairTmgMetadata(IDataPersistence persistUsing)
        {
            _persistUsing = persistUsing;
        }

        public void VerifyAndRepair()
        {
            _knownDevices = _persistUsing.Query<Tormera.Communications.ISite>(f => f).Select(s => s.DeviceDetail.Id).ToHashSet();

            var stations = _persistUsing.Retrieve<IDeviceLinkedItem>("FROM TmgStationDetails");
            DeleteItemIfNoAssociatedDevice(stations);

            var arrays = _persistUsing.Retrieve<IDeviceLinkedItem>("FROM TmgArrayDetails");
            DeleteItemIfNoAssociatedDevice(arrays);
        }

        private void DeleteItemIfNoAssociatedDevice(System.Collections.Generic.IEnumerable<IDeviceLinkedItem> items)
        {
            // A null retrieval result is treated as "nothing to check" rather than as an error.
            if (items == null) return;
            foreach (var detail in items.Where(detail => !_knownDevices.Contains(detail.DeviceId)))
            {
                _persistUsing.Delete(detail);
            }
        }
    }
}
