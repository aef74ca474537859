/*
 * Declares options tied to one report: they take the currently selected data file cache entries to
 * update compatibility information and expose a settable SelectedFilesAreValid.
 */
using System.Collections.Generic;
using DataCollection.Reporting.AdrReport;
using Tormera.Common.Extensions;
using Tormera.Communications;
using Tormera.Communications.Gui.Commands;
using Tormera.Communications.Gui.Properties;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Reporting;
using Tormera.Devices.DataCollectionGui.ADR3500;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Controller;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Reporting;

internal interface IReportSpecificOptions
{
    void UpdateFileCompatibilityInformation(List<AdrDataFileCacheEntry> currentlySelected);

    bool SelectedFilesAreValid { get; set; }
}
