/*
 * Turns the binned and PVR flag sets into one display line. The line starts with a prefix naming
 * which sources are set, then lists the localized names of the measurement categories either
 * source reports, joined by commas in a fixed order: Class, Speed, Length, Gap, Headway, Weight.
 */
using System.Collections.Generic;
using DorriVia;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.PVR;

namespace Tormera.Devices.DataCollection.ADR;

public class DataDescriptionLocalizer
{
	public static string BuildDataText(BinnedStudyHeadingFlags aggregateBinned, PvrVehicleDetailFlags aggregatePvr)
	{
		// The prefix depends only on whether each flag set is non-zero, so a set whose bits fall
		// outside the checked categories still yields a prefix, e.g. "PVR: " with nothing after
		// it.
		var prefix = string.Empty;
		if (aggregateBinned != 0)
			prefix = aggregatePvr != 0 ? "Binned/PVR: " : "Binned: ";
		else if (aggregatePvr != 0)
			prefix = "PVR: ";
		var aggregateOut = new List<string>();
		if (aggregateBinned.ContainsAny(BinnedStudyHeadingFlags.Class) || aggregatePvr.ContainsAny(PvrVehicleDetailFlags.Class))
			aggregateOut.Add(Properties.Resources.Class);
		if (aggregateBinned.ContainsAny(BinnedStudyHeadingFlags.Speed) || aggregatePvr.ContainsAny(PvrVehicleDetailFlags.Speed))
			aggregateOut.Add(Properties.Resources.Speed);
		// PVR has no single length flag, so either magnetic length or inter-axle spacing counts as
		// Length.
		if (aggregateBinned.ContainsAny(BinnedStudyHeadingFlags.Length) || aggregatePvr.ContainsAny(PvrVehicleDetailFlags.MagneticLength | PvrVehicleDetailFlags.InterAxleSpacing))
			aggregateOut.Add(Properties.Resources.Length);
		if (aggregateBinned.ContainsAny(BinnedStudyHeadingFlags.Gap) || aggregatePvr.ContainsAny(PvrVehicleDetailFlags.Gap))
			aggregateOut.Add(Properties.Resources.Gap);
		if (aggregateBinned.ContainsAny(BinnedStudyHeadingFlags.Headway) || aggregatePvr.ContainsAny(PvrVehicleDetailFlags.Headway))
			aggregateOut.Add(Properties.Resources.Headway);
		// Any binned axle-group weight flag or either PVR weight flag adds a single Weight entry.
		if (aggregateBinned.ContainsAny(BinnedStudyHeadingFlags.Gross | BinnedStudyHeadingFlags.Single | BinnedStudyHeadingFlags.Tandem | BinnedStudyHeadingFlags.Triple) || aggregatePvr.ContainsAny(PvrVehicleDetailFlags.GrossWeight | PvrVehicleDetailFlags.AxleWeights))
			aggregateOut.Add(Properties.Resources.Weight);

		// Example: binned Speed and PVR Gap give "Binned/PVR: " followed by the Speed and Gap
		// texts. With both sets zero, both parts are empty and the result is an empty string.
		return prefix + string.Join(", ", aggregateOut);
	}
}
