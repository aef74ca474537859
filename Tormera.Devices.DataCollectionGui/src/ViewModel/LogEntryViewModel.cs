/*
 * One vehicle-monitor log file of a site, as the list of existing log files shows it: the file's name.
 */
using Tormera.Common;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class LogEntryViewModel : NotifyPropertyChangedBase
{
    public string LogName { get; private init; }

    public static LogEntryViewModel BuildFromDetails(string logName)
    {
        return new LogEntryViewModel { LogName = logName };
    }

    public override string ToString()
    {
        return LogName;
    }
}
