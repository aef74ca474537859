/*
 * Shows the injected site list in the main area under a busy cursor. If the session marks the
 * sites as needing a requery, it clears that mark and runs the populate-site-list command.
 */
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.Gui.ViewModel;
using Tormera.Viper.DataExplorer.Common;
using Tormera.Viper.DataExplorer.ViewModel;
using Tormera.Viper.DataExplorer.Properties;
using StructureMap.Attributes;

namespace Tormera.Viper.DataExplorer.Commands
{
    public class ShowSiteListCommand : WpfUiCommandBase
    {
        private readonly FrontEndViewModel _mainView;

        public ShowSiteListCommand(FrontEndViewModel mainView)
        {
            _mainView = mainView;
        }

        protected override void ExecuteInternal(object parameter)
        {
            using (new CursorHelper())
            {
                _mainView.MainAreaDataContext = SiteListViewModel;
                
                if (Session.SiteRequeryNeeded)
                {
                    // The mark is reset before populating, so each time it is set leads to one
                    // requery.
                    Session.SiteRequeryNeeded = false;
                    DataExplorerCommands.PopulateSiteList.Execute(null);
                }
            }
        }

        /// <summary>
        /// StructureMap fills this property after construction, and it must be set before the
        /// command runs.
        /// </summary>
        [SetterProperty]
        public SiteListViewModel SiteListViewModel { get; set; }

        public override string Text => Resources.ShowSiteListCommand_Text;

        public override string ToolTip => Resources.ShowSiteListCommand_ToolTip;
    }
}
