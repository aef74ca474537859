/*
 * Creates two sites that each carry a log message and deletes one of them. It then runs every
 * registered IVerifyAndRepair step and checks that only the kept site's message survives.
 */
using System.Linq;
using DorriVia;
using Tormera.Common;
using Tormera.Common.Data;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using Tormera.Devices.DataCollection.Common;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.Import
{
    /// <summary>
    /// The repair steps the start-up registers, run as a database check runs them.
    /// </summary>
    [Collection(CommonStartupCollection.Name)]
    public class VerifyAndRepairTests
    {
        /// <summary>
        /// The site name doubles as the message id, so the test can find its messages by the
        /// "Repair" prefix.
        /// </summary>
        private static Site SiteWithMessage(IDataPersistence persistence, string name)
        {
            var site = new Site
            {
                DeviceDetail = new DeviceDetail { Name = name, Type = "Adr6000Device", SiteId = name, StationNumber = "000000000001" },
                Location = new Location(),
                SiteType = StationType.Permanent,
            };
            Assert.True(persistence.Save(site));
            Assert.True(persistence.Save(new DeviceLogMessage { Device = site.DeviceDetail, Source = "Autopoll", MessageId = name }, true));
            return site;
        }

        [Fact]
        public void MessagesOfDeletedDevicesAreRemoved()
        {
            var persistence = ObjectFactory.GetInstance<IDataPersistence>();
            SiteWithMessage(persistence, "RepairKept");
            // Deleting the site leaves its log message behind for the repair steps to find.
            persistence.Delete(SiteWithMessage(persistence, "RepairDeleted"));

            foreach (var repair in ObjectFactory.GetAllInstances<IVerifyAndRepair>())
            {
                repair.VerifyAndRepair();
            }

            // Filtering on the prefix ignores messages that other tests left in the shared
            // database.
            var messages = persistence.Query<DeviceLogMessage>(q => q.Where(m => m.MessageId.StartsWith("Repair"))).Select(m => m.MessageId).ToList();
            Assert.Equal(new[] { "RepairKept" }, messages);
        }
    }
}
