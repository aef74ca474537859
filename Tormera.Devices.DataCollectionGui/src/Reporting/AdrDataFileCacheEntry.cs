/*
 * One ADR data file as the report options and the data scanner hold it: the file's full name.
 */
namespace Tormera.Devices.DataCollectionGui.Reporting;

public class AdrDataFileCacheEntry
{
    public string FullName { get; set; }
}
