/*
 * Plugs the data explorer into the host as a GUI add-in whose single tool entry opens the site
 * list, and keeps the site and study lists current. Import completion and three validation events
 * share one handler. That handler either reloads the visible list at once or marks it stale
 * through the Session requery flags. The study list refresh event later consumes those flags.
 */
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Viper.DataExplorer.Commands;
using Tormera.Viper.DataExplorer.Common;
using Tormera.Viper.DataExplorer.Properties;
using Tormera.Viper.DataExplorer.ViewModel;
using System;
using System.Linq;

namespace Tormera.Viper.DataExplorer
{
    /// <summary>
    /// Data Explorer AddIn object
    /// </summary>
    public class DataExplorerAddin : GuiAddInObserverBase
    {

        public DataExplorerAddin(IImportNotifier importHandler)
        {
            importHandler.ImportComplete += this.EnsureViewsAreRefreshedAfterSiteOrStudiesModified;
            Devices.DataCollectionGui.Commands.DeviceCommands.ConfirmationCommand.ValidationChangesApplied += this.EnsureViewsAreRefreshedAfterSiteOrStudiesModified;
            Devices.DataCollectionGui.Commands.DeviceCommands.CustomDataValidationCommand.ValidationChangesApplied += this.EnsureViewsAreRefreshedAfterSiteOrStudiesModified;
            DataExplorerCommands.BulkUpdateToStringFields.ValidationChangesApplied += this.EnsureViewsAreRefreshedAfterSiteOrStudiesModified;
            // Only this event consumes the requery flags; the four sources above share the handler
            // that may set them.
            DataExplorerCommands.RefreshStudiesList.ValidationChangesApplied += this.RefreshObjectsIfRequeryIsNeeded;

            SetName(Resources.DataExplorer);
            SetVersionFromObject(this);
            LoadOrder = 0;
        }

        /// <summary>
        /// The two checks are independent and the main area holds at most one view model, so at
        /// least one flag is always set. Example: the study list shown with nothing selected
        /// reloads studies and sets only SiteRequeryNeeded. The site list shown with two sites
        /// selected reloads nothing and sets both flags.
        /// </summary>
        private void EnsureViewsAreRefreshedAfterSiteOrStudiesModified(object sender, EventArgs e)
        {
            // A list that has selected items is not reloaded here; its flag defers the reload. A
            // null front end or main area also falls to the else branch.
            if (FrontEndViewModel?.MainAreaDataContext is SiteListViewModel selectedSitesViewModel
                && !selectedSitesViewModel.Sites.SelectedItems.Any())
            {
                DataExplorerCommands.PopulateSiteList.Execute(null);
            }
            else
            {
                Session.SiteRequeryNeeded = true;
            }

            if (FrontEndViewModel?.MainAreaDataContext is StudyListViewModel studyListViewModel
                && !studyListViewModel.SelectedItems.Any())
            {
                DataExplorerCommands.PopulateStudyList.Execute(null);
            }
            else
            {
                Session.StudyRequeryNeeded = true;
            }
        }

        /// <summary>
        /// A null main area matches no case, and other views leave both flags untouched. A flag is
        /// cleared only after its populate command has run, so the flag for a list not on screen
        /// waits for a later refresh.
        /// </summary>
        private void RefreshObjectsIfRequeryIsNeeded(object sender, EventArgs e)
        {
            switch (FrontEndViewModel?.MainAreaDataContext)
            {
                case SiteListViewModel:

                    if (Session.SiteRequeryNeeded)
                    {
                        DataExplorerCommands.PopulateSiteList.Execute(null);
                        Session.SiteRequeryNeeded = false;
                    }

                    break;

                case StudyListViewModel:

                    if (Session.StudyRequeryNeeded)
                    {
                        DataExplorerCommands.PopulateStudyList.Execute(null);
                        Session.StudyRequeryNeeded = false;
                    }

                    break;
            }
        }

        /// <summary>
        /// The PerformSpecificRegistrations() method should register new navigation targets and all of the commands and helpers
        /// that were found and exported in the DLL.
        /// </summary>
        protected override void PerformSpecificRegistration()
        {
            // The relay command wraps ActivateAdr, so using the tool entry runs it.
            var adrInformation = new ToolDetails(Resources.DataExplorer, Resources.DataExplorer, Resources.DataExplorerIcon, new WpfUiRelayCommand(Resources.DataExplorer, Resources.DataExplorer_Tooltip, this.ActivateAdr), null);
            AddToolHelper(adrInformation);
        }
        /// <summary>
        /// All derived addins that claim to be INavigable should override this method in order to handle
        /// any navigation requests.  The derived implementation should assume that there is just
        /// one possible navigation location.
        /// </summary>
        /// <param name="sender">The object sending the navigation event.  Should be the IRegionManager.</param>
        /// <param name="e">The NavigationEventArgs contains the strings that were used as an argument for
        /// the IRegionManager's NavigateTo() call</param>
        protected override void NavigatedTo(Object sender, NavigationEventArgs e)
        {
            // Ordinal comparison needs an exact, case-sensitive match on the first location
            // element; any other target is ignored.
            var doMatch = String.Equals(Resources.DataExplorer, e.LocationElements[0], StringComparison.Ordinal);
            if (doMatch)
            {
                DataExplorerCommands.ShowSiteList.Execute(null);
            }

        }
        public override Boolean IsValidForProduct(String productName)
        {
            return true;
        }

        #region Private Methods
        private void ActivateAdr(Object sender)
        {
            // Per NavigatedTo's contract, navigating reaches it and shows the site list; when
            // already at the location, the list is shown directly, so both paths end there.
            if (Manager.CurrentLocation != Resources.DataExplorer)
            {
                Manager.NavigateTo(Resources.DataExplorer);
            }
            else
            {
                DataExplorerCommands.ShowSiteList.Execute(null);
            }
        }
        #endregion
    }
}
