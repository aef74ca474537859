/*
 * Wraps a setup file for display. The constructor rejects null, then on the UI thread builds a
 * Windows Forms PropertyGrid showing the file and hosts it in a WindowsFormsHost for WPF.
 */
using System;
using System.Windows.Forms.Integration;
using Tormera.Common;
using Tormera.Common.Registration;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator.ViewModel
{
  public class SetupFileViewModel : IDataFileViewModel
  {
    public SetupFileViewModel(ADRSetupFile setupFile)
    {
      // Throws before any UI work, so a null file never reaches the property grid.
      RawFile = setupFile ?? throw new ArgumentNullException(nameof(setupFile));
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
    }

    public ADRSetupFile RawFile { get; }

    /// <summary>
    /// Starts true; nothing in this class reads it.
    /// </summary>
    public bool UseBinaryFormat { get; set; } = true;


    public WindowsFormsHost PropertyGrid { get; private set; }

    /// <summary>
    /// Empty, because nothing here depends on the chosen units.
    /// </summary>
    public void UpdateAfterUnitChange()
    {
    }
  }
}
