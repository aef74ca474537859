/*
 * Shows the study list for a single site by wrapping that site in a new SiteListViewModel that
 * contains only it, then passing the wrapper to the injected show-study-list command.
 */
using Tormera.Common.Commands;
using Tormera.Common.Services;
using Tormera.Devices.DataCollectionGui;
using Tormera.Viper.DataExplorer.Properties;
using Tormera.Viper.DataExplorer.ViewModel;

namespace Tormera.Viper.DataExplorer.Commands
{
    public class SelectSiteAndShowStudyListCommand : WpfUiCommandBase<SiteEntryViewModel>
    {
        private readonly IWpfCommand<SiteListViewModel> _showStudyList;
        private readonly IPropertyService _propertyService;

        public SelectSiteAndShowStudyListCommand(IWpfCommand<SiteListViewModel> showStudyList, IPropertyService propertyService)
        {
            _showStudyList = showStudyList;
            _propertyService = propertyService;
        }

        public override string Text
        {
            get { return Resources.SelectSiteAndShowStudyListCommand_Text; }
        }

        public override string ToolTip
        {
            get { return Resources.SelectSiteAndShowStudyListCommand_ToolTip; }
        }

        protected override void ExecuteInternal(SiteEntryViewModel parameter)
        {
            // A null entry does nothing.
            if (parameter == null) return;
            // A fresh view model is built each time, so the main site list and its selection are
            // left untouched.
            var vm = new SiteListViewModel(_propertyService);
            vm.Sites.Add(parameter);
            _showStudyList.Execute(vm);
        }
    }
}
