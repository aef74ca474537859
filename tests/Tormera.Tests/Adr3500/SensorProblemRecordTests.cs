/*
 * The loop faults a unit reports for an array (its sensor fault details, decoded from the unit's
 * answer) kept as the site's problems in the settings database the start-up opens: a new fault
 * is recorded, a changed fault resolves the earlier one, a cleared fault resolves it.
 */
using System.Collections.Generic;
using System.Linq;
using DorriVia.Binary;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using Tormera.Devices.DataCollection.Common;
using Tormera.Tests.Communications;
using Tormera.Tests.Core;
using Xunit;

namespace Tormera.Tests.Adr3500
{
    [Collection(CommonStartupCollection.Name)]
    public class SensorProblemRecordTests
    {
        private readonly CommonStartupFixture _fixture;

        public SensorProblemRecordTests(CommonStartupFixture fixture)
        {
            _fixture = fixture;
        }

        /// <summary>The fault details of array 1 as the unit answers them: two loops, 0x11 and 0x12.</summary>
        private static List<SensorArrayFaultDetails> Faults(ADRSensorFaultCode first, ADRSensorFaultCode second)
        {
            var details = new SensorArrayFaultDetailsObject(1);
            details.DecodeValue(new byte[] { 0x07, 17, 0x06, 15, 1, (byte)ADRSensorArrayType.AT_2LOOP, 2, 5, 0x11, 0, 1, 1, (byte)first, 5, 0x12, 0, 1, 2, (byte)second });
            return new List<SensorArrayFaultDetails> { details.Details };
        }

        [Fact]
        public void LoopFaultsAreRecordedAsSiteProblemsAndResolvedWhenTheyChangeOrClear()
        {
            var persistence = TestSupport.OpenSettingsAgain(_fixture);
            // A site whose id differs from its device detail's id (the problems belong to the site).
            var site = new Site { Id = 9030, DeviceDetail = new DeviceDetail { Id = 9031, Name = "Site 30", SiteId = "000000000030", StationNumber = "000000000001" } };

            site.UpdateSensorProblemRecords(persistence, Faults(ADRSensorFaultCode.LoopOpen, ADRSensorFaultCode.NoFaults));
            var open = site.GetActiveSiteProblems(persistence).Single();
            Assert.Equal(("11", SiteProblemCode.LoopOpenCircuit, SiteProblemState.Active), (open.ProblemSource, open.ProblemCode, open.ProblemState));

            // The same fault again is the same problem.
            site.UpdateSensorProblemRecords(persistence, Faults(ADRSensorFaultCode.LoopOpen, ADRSensorFaultCode.NoFaults));
            Assert.Equal(open.Id, site.GetActiveSiteProblems(persistence).Single().Id);

            site.UpdateSensorProblemRecords(persistence, Faults(ADRSensorFaultCode.LoopShort, ADRSensorFaultCode.LoopDrift));
            Assert.Equal(new[] { ("11", SiteProblemCode.LoopShortCircuit), ("12", SiteProblemCode.LoopDrift) },
                site.GetActiveSiteProblems(persistence).Select(p => (p.ProblemSource, p.ProblemCode)).OrderBy(p => p.ProblemSource));

            site.UpdateSensorProblemRecords(persistence, Faults(ADRSensorFaultCode.NoFaults, ADRSensorFaultCode.NoFaults));
            Assert.Empty(site.GetActiveSiteProblems(persistence));
            var all = persistence.Query<SiteProblemDetail>(q => q.Where(p => p.SiteId == site.Id)).ToList();
            Assert.Equal(3, all.Count);
            Assert.All(all, p => Assert.Equal(SiteProblemState.Resolved, p.ProblemState));
        }
    }
}
