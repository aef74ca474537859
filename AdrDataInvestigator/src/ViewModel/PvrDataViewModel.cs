/*
 * Wraps a parsed PvrDataFile for display. The constructor rejects null, turns each vehicle into a
 * BindableVehicleDetails row, and hosts a Windows Forms PropertyGrid of the raw file. It then runs
 * validation and keeps every failure, and the failure count picks the starting tab and the list's
 * visibility.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Forms.Integration;
using Tormera.Common;
using Tormera.Common.Registration;
using Tormera.Devices.DataCollection.ADR.PVR;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator.ViewModel
{
  internal class PvrDataViewModel : NotifyPropertyChangedBase, IDataFileViewModel
  {
    public List<IValidationFailure> ValidationFailures { get; } = new();

    /// <summary>Default constructor.</summary>
    public PvrDataViewModel(PvrDataFile pvrDataFile)
    {
      if (pvrDataFile == null) throw new ArgumentNullException(nameof(pvrDataFile));
      RawFile = pvrDataFile;
      // ToArray takes a snapshot, so vehicles added to the file afterwards do not appear as rows.
      VehicleDetails = pvrDataFile.Vehicles.Select(detail => new BindableVehicleDetails(detail)).ToArray();

      // PropertyGrid is assigned only inside this callback, and its private setter raises no
      // change notification.
      WpfHelper.TriggerOnUiThread(() =>
                                  {
                                    var propertyGrid = new WindowsFormsHost();

                                    var grid = new System.Windows.Forms.PropertyGrid
                                                 {
                                                   SelectedObject = RawFile,
                                                   ToolbarVisible = false,
                                                   HelpVisible = true,
                                                   Dock = System.Windows.Forms.DockStyle.Fill
                                                 };

                                    propertyGrid.Child = grid;
                                    PropertyGrid = propertyGrid;
                                  });

      // just to be sure, do validation here so we can display correct info
      pvrDataFile.PerformValidation((sender, failure) => AppendFailure(failure), null);
      // Must follow the validation call. With two failures the view opens on tab 0, and with none
      // it opens on tab 1. Run earlier, the count would still be 0 and would always pick 1.
      SelectedTab = ValidationFailures.Count > 0 ? 0 : 1;
    }

    public PvrDataFile RawFile { get; }

    public string RawFileAsText => RawFile.ToString();

    public WindowsFormsHost PropertyGrid { get; private set; }

    public BindableVehicleDetails[] VehicleDetails { get; }

    public Visibility ValidationFailureVisibility =>
      ValidationFailures.Count == 0 ? Visibility.Collapsed : Visibility.Visible;

    public int SelectedTab { get; set; }

    bool AppendFailure(IValidationFailure failureDetails)
    {
      ValidationFailures.Add(failureDetails);
      return true;
    }

    /// <summary>
    /// Only RawFileAsText is re-announced, so bindings read the file's text again.
    /// </summary>
    public void UpdateAfterUnitChange()
    {
      OnPropertyChanged(nameof(RawFileAsText));
    }
  }
}
