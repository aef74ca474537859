/*
 * Wraps a configuration package for display, showing it in a Windows Forms PropertyGrid hosted
 * inside WPF.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Tormera.Common.Registration;
using Tormera.Devices.DataCollection.ADR6000;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator.ViewModel
{
    public class Adr6000ConfigurationViewModel : IDataFileViewModel
    {
        public Adr6000ConfigurationViewModel(ADR6000ConfigurationPackage file)
        {
            RawFile = file ?? throw new ArgumentNullException(nameof(file));
            // The host and grid are UI controls, so they are built through
            // WpfHelper.TriggerOnUiThread; PropertyGrid stays null until that action has run.
            WpfHelper.TriggerOnUiThread(
                () =>
                {
                    var hostHandle =
                        new WindowsFormsHost
                        {
                            Child = new PropertyGrid
                            {
                                SelectedObject = RawFile,
                                Dock = DockStyle.Fill,
                                ToolbarVisible = false,
                                HelpVisible = true
                            }
                        };

                    PropertyGrid = hostHandle;
                });
        }

        public ADR6000ConfigurationPackage RawFile { get; }

        public WindowsFormsHost PropertyGrid { get; private set; }

        /// <summary>
        /// Nothing here depends on the chosen display units, so a unit change needs no refresh.
        /// </summary>
        public void UpdateAfterUnitChange()
        {
        }
    }
}
