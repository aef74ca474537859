/*
 * Adds a PRN export tool to the host GUI. The tool's command navigates to a location named by the
 * export resource string. When navigation reaches that location, the main area shows a settings
 * view model that is created once in the constructor. Deregistration removes every tool this
 * add-in added, and the add-in reports itself valid for only two product names.
 */
using System;
using System.Linq;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.Services;
using Tormera.Devices.DataCollection.Reporting.ViewModel;
using Tormera.Devices.DataCollection.Reporting.Properties;

namespace Tormera.Devices.DataCollection.Reporting.PRNFormat
{
    public class WritePrnWpfAddIn : GuiAddInObserverBase
    {
        private static readonly string[] SupportedProducts = new string[]
        { "Viper", "Vision" };

        private readonly PrnSettingsViewModel _viewModel;

        public WritePrnWpfAddIn(IPropertyService propertyService)
        {
            // One instance serves every visit, so edited settings persist while the add-in lives.
            _viewModel = new(propertyService);
            LoadOrder = 3;
        }

        protected override void PerformSpecificRegistration()
        {
            var tool = new ToolDetails(
                Resources.PRN_Export,
                Resources.PRN_Export,
                Resources.WritePRNStateShape_thumb,
                new WpfUiRelayCommand(
                    Resources.PRN_Export,
                    Resources.PRN_Export_Tooltip,
                    _ => this.Manager.NavigateTo(Resources.PRN_Export)),
                null);
            AddToolHelper(tool);
        }

        protected override void PerformSpecificDeregistration()
        {
            this.RemoveAllMyTools();
        }

        protected override void NavigatedTo(object? sender, NavigationEventArgs e)
        {
            // Only the first location element is compared, ordinally, with the same resource
            // string used as the tool's navigation target, so both must stay that resource. Other
            // locations leave the data context unchanged.
            if (Resources.PRN_Export.Equals(e.LocationElements[0], StringComparison.Ordinal) && this.Manager is not null)
            {
                FrontEndViewModel.MainAreaDataContext = _viewModel;
            }
        }

        public override bool IsValidForProduct(string productName)
        {
            // Contains uses default string equality, so product names must match exactly,
            // including case.
            return SupportedProducts.Contains(productName);
        }
    }
}
