/*
 * Presents a binned data file three ways: a property grid, a text rendering that follows the
 * selected display units, and a fixed study summary. It also lists the validation failures found
 * while the view model is built. The converter parameters passed in decide the units of the text
 * rendering, and UpdateAfterUnitChange tells bindings to re-read that text.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Forms.Integration;
using Tormera.Common;
using Tormera.Common.Registration;
using Tormera.Core.Converters;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator.ViewModel
{
    public class BinnedDataViewModel : NotifyPropertyChangedBase, IDataFileViewModel
    {
        private readonly ConverterParameterSet _converterParameters;
        public List<IValidationFailure> ValidationFailures { get; } = new List<IValidationFailure>();

        public BinnedDataViewModel(AdrBinnedDataFile binnedData, ConverterParameterSet converterParameters)
        {
            RawFile = binnedData ?? throw new ArgumentNullException(nameof(binnedData));
            _converterParameters = converterParameters ?? throw new ArgumentNullException(nameof(converterParameters));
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
                                ToolbarVisible = true,
                                HelpVisible = true
                            }
                        };

                    PropertyGrid = hostHandle;
                });

            // Built once here, so unlike RawFileAsText it does not follow later unit changes.
            StudySummary = new BinnedDataTextSummary(binnedData).ToString();

            // AppendFailure returns true for each failure, so validation continues and every
            // failure is collected.
            binnedData.PerformValidation(
                (s, e) => AppendFailure(e),
                validationContext: null);

            // Opens tab 0 when there are failures and tab 1 otherwise.
            SelectedTab = ValidationFailures.Count != 0 ? 0 : 1;
        }

        public AdrBinnedDataFile RawFile { get; }

        /// <summary>
        /// Rendered anew on each read with the current converter parameters.
        /// </summary>
        public string RawFileAsText => RawFile?.ToString(_converterParameters) ?? "No data available";

        public WindowsFormsHost PropertyGrid { get; private set; }

        public string StudySummary { get; }


        /// <summary>
        /// This class adds failures only in its constructor, and no change notification is raised
        /// for this property.
        /// </summary>
        public Visibility ValidationFailureVisibility => 
            ValidationFailures.Count == 0 ? Visibility.Collapsed : Visibility.Visible;

        public int SelectedTab { get; set; }

        private bool AppendFailure(IValidationFailure failureDetails)
        {
            ValidationFailures.Add(failureDetails);
            return true;
        }

        public void UpdateAfterUnitChange()
        {
            OnPropertyChanged(nameof(RawFileAsText));
        }
    }
}
