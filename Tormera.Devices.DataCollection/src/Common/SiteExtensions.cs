/*
 * Reads and keeps a site's connection records and sensor-problem records through a
 * DorriVia.IDataPersistence. GetConnectionSummary counts the device's poll records from its ignore
 * cutoff onward, GetConnectionHistory returns the newest poll records, and GetActiveSiteProblems
 * lists the site's unresolved problems, oldest first. UpdateSensorProblemRecords compares the
 * latest sensor fault report with those unresolved problems, keyed by sensor id in hex. A fault
 * that appears is saved as Active; a fault that changes or clears resolves its old record, and a
 * sensor that still has a different fault also gets a new Active record.
 */
using System.Linq;
using Tormera.Communications;
using Tormera.Communications.DataModel;
using Tormera.Core;

namespace Tormera.Devices.DataCollection.Common;

public static class SiteExtensions
{
    public static ConnectionSummary GetConnectionSummary(this ISite site, DorriVia.IDataPersistence persistUsing)
    {
        // Only polls at or after IgnoreConnectionAttemptsBeforeUtc count, and grouping gives one
        // count per status: for example, 7 rows of one status and 3 Failed rows become two pairs.
        var serverMessageCounts = persistUsing.Query<DevicePollData>(q => q.Where(p => p.DeviceId == site.DeviceDetail.Id && p.Timestamp >= site.DeviceDetail.IgnoreConnectionAttemptsBeforeUtc))
            .GroupBy(g => g.Status)
            .Select(g => new { g.Key, Count = g.Count() })
            .ToArray();

        // The first value is the sum over all statuses (10 in that example); the second is the
        // Failed group's count, or 0 when there is no Failed group.
        return new ConnectionSummary(
            serverMessageCounts.Select(s => s.Count).Sum(),
            serverMessageCounts.FirstOrDefault(p => p.Key == DevicePollStatus.Failed)?.Count ?? 0
        );
    }

    public static System.Collections.Generic.IEnumerable<DevicePollData> GetConnectionHistory(this ISite site, DorriVia.IDataPersistence persistUsing, int maximumRecords)
    {
        // Unlike the summary, the history ignores the IgnoreConnectionAttemptsBeforeUtc cutoff; it
        // returns at most maximumRecords rows, newest first.
        return persistUsing.Query<DevicePollData>(q => q
                .Where(p => p.DeviceId == site.DeviceDetail.Id))
            .OrderByDescending(o => o.Timestamp)
            .Take(maximumRecords);
    }

    public static System.Collections.Generic.IEnumerable<SiteProblemDetail> GetActiveSiteProblems(this ISite site, DorriVia.IDataPersistence persistUsing)
    {
        // Any state other than Resolved counts as active.
        var problems = persistUsing.Query<SiteProblemDetail>(q => q
            .Where(p => p.SiteId == site.Id && p.ProblemState != SiteProblemState.Resolved));

        return problems.OrderBy(o => o.ProblemObservedUtc);
    }

    public static void UpdateSensorProblemRecords(this ISite site, System.Collections.Generic.List<SensorArrayFaultDetails> currentFaultDetails)
    {
        // This overload needs the site to carry its own persistence; any other ISite, or a Site
        // whose Persistence is not an IDataPersistence (null included), throws.
        if (site is not Communications.Site { Persistence: DorriVia.IDataPersistence persistUsing })
            throw new System.InvalidOperationException("The site must be of type Site, with the Persistence instance set.");

        UpdateSensorProblemRecords(site, persistUsing, currentFaultDetails);
    }

    public static void UpdateSensorProblemRecords(this ISite site, DorriVia.IDataPersistence persistUsing, System.Collections.Generic.List<SensorArrayFaultDetails> currentFaultDetails)
    {
        // Keyed by ProblemSource, with null as the empty string; ToDictionary throws if two
        // unresolved problems of the site share a source.
        var priorProblems = site.GetActiveSiteProblems(persistUsing)
            .ToDictionary(p => p.ProblemSource ?? "", p => p);

        foreach (var currentArrayFaultDetail in currentFaultDetails)
        {
            foreach (var currentSensor in currentArrayFaultDetail.SensorDetails)
            {
                // ProblemCodeFor throws for a fault code it has no arm for, which ends the update
                // part way, after any saves already made.
                string faultCode = ProblemCodeFor(currentSensor.FaultCode);
                // At least two upper-case hex digits, so sensor 10 gives "0A" and sensor 255 gives
                // "FF"; this must match the ProblemSource stored earlier for the lookup to find
                // it.
                string sensorSource = $"{currentSensor.SensorId:X2}";
                var priorFaultExists = priorProblems.TryGetValue(sensorSource, out var priorProblem);

                // A fault with no unresolved record for this sensor is saved as Active, and the
                // loop goes on to the next sensor.
                if (currentSensor.FaultCode != DorriVia.Binary.ADRSensorFaultCode.NoFaults && !priorFaultExists)
                {
                    // Record the new fault that is now in effect
                    persistUsing.Save(new SiteProblemDetail {
                        SiteId = site.Id,
                        ProblemCode = faultCode,
                        ProblemSource = sensorSource,
                        ProblemState = SiteProblemState.Active,
                        ProblemObservedUtc = System.DateTime.UtcNow
                    });
                    continue;
                }

                // No fault and no prior record: there is nothing to record.
                if (!priorFaultExists) continue; // nothing to do
                // assert: priorFaultExists == true

                if (priorProblem!.ProblemCode != faultCode)
                {
                    // A changed code resolves the old record, and so does a cleared fault, whose
                    // code is the empty string; an unchanged code leaves the record as it is.
                    priorProblem.ProblemState = SiteProblemState.Resolved;
                    priorProblem.ProblemResolvedUtc = System.DateTime.UtcNow;
                    persistUsing.Store(priorProblem);

                    // Only a sensor still in fault, now with a different code, gets a new Active
                    // record beside the resolved one.
                    if (currentSensor.FaultCode != DorriVia.Binary.ADRSensorFaultCode.NoFaults)
                    {
                        // Record the new fault that is now in effect
                        persistUsing.Save(new SiteProblemDetail {
                            SiteId = site.Id,
                            ProblemCode = faultCode,
                            ProblemSource = sensorSource,
                            ProblemState = SiteProblemState.Active,
                            ProblemObservedUtc = System.DateTime.UtcNow
                        });
                    }
                }
            }
        }
    }

    /// <summary>
    /// Consistent problem codes for each sensor fault condition. Don't change these values as they are persisted in the database.
    /// </summary>
    private static string ProblemCodeFor(DorriVia.Binary.ADRSensorFaultCode sensorDetailFaultCode)
    {
        // NoFaults maps to the empty string, so a cleared sensor differs from any stored fault
        // code; any value with no arm throws.
        return sensorDetailFaultCode switch
        {
            DorriVia.Binary.ADRSensorFaultCode.NoFaults => string.Empty,
            DorriVia.Binary.ADRSensorFaultCode.LoopOpen => "LoopOpen",
            DorriVia.Binary.ADRSensorFaultCode.LoopShort => "LoopShort",
            DorriVia.Binary.ADRSensorFaultCode.LoopDrift => "LoopDrift",
            _ => throw new System.ArgumentOutOfRangeException(nameof(sensorDetailFaultCode), sensorDetailFaultCode, null)
        };
    }
}
