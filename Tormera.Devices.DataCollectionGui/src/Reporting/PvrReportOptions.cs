/*
 * The options of a per-vehicle report entry: the PVR files the report is made from.
 */
using System.Collections.Generic;

namespace Tormera.Devices.DataCollectionGui.Reporting;

public class PvrReportOptions
{
    public List<AdrDataFileCacheEntry> SelectedFiles { get; } = new List<AdrDataFileCacheEntry>();
}
