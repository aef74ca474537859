/*
 * Registers WPF data templates for four view model types, so the template manager renders each
 * instance with its paired view. Two of the pairs come from the DataCollection view and view model
 * namespaces rather than this project.
 */
using Tormera.Common.Gui;
using Tormera.Devices.DataCollection.View;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tormera.Viper.DataExplorer.ViewModel;
using Tormera.Viper.DataExplorer.Views;

namespace Tormera.Viper.DataExplorer.Registration
{
    public class RegisterDataExplorerWpfTemplates : IWpfTemplateRegistration
    {
        public void Register(WpfTemplateManager templateManager)
        {
            templateManager.RegisterDataTemplate<SiteListViewModel, SiteListView>();
            templateManager.RegisterDataTemplate<StudyListViewModel, StudyListview>();
            templateManager.RegisterDataTemplate<MultiSiteSelectOperationViewModel, MultiSiteSelectOperationView>();
            templateManager.RegisterDataTemplate<MultiSiteOutputViewModel, MultiSiteOutputView>();
        }
    }
}
