/*
 * Pairs PrnSettingsViewModel with PrnSettingsView in the template manager, so the settings view
 * model is shown through that view.
 */
using Tormera.Common.Gui;
using Tormera.Devices.DataCollection.Reporting.View;
using Tormera.Devices.DataCollection.Reporting.ViewModel;

namespace Tormera.Devices.DataCollection.Reporting.Registration
{
    /// <inheritdoc cref="IWpfTemplateRegistration" />
    public class WpfTemplateRegistry : IWpfTemplateRegistration
    {
        /// <inheritdoc />
        public void Register(WpfTemplateManager templateManager)
        {
            templateManager.RegisterDataTemplate<PrnSettingsViewModel, PrnSettingsView>();
        }
    }
}
