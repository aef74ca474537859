/*
 * Identifies a report by Key and Name and exposes a command that prepares it.
 */
using System.Windows.Input;

namespace Tormera.Devices.DataCollectionGui.Reporting;

public interface IReportEntry
{
    string Key { get; }

    string Name { get; }

    ICommand PrepareReportCommand { get; }
}
