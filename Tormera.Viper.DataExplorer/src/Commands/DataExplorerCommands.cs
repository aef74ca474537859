/*
 * Static registry of the explorer's command instances, used as shared binding targets. Each field
 * is resolved from the StructureMap container when the class is first touched, so the container
 * must be configured before any view uses these commands. Every binding shares one instance per
 * command, together with any state it holds, such as event subscribers.
 */
using Tormera.Common;
using Tormera.Common.WPF.Commands;

namespace Tormera.Viper.DataExplorer.Commands
{
    public static class DataExplorerCommands
    {
        public static readonly EditDataFiltersCommand EditDataFilters = ObjectFactory
            .GetInstance<EditDataFiltersCommand>();
        public static readonly AddNewFilterCommand AddNewFilter = ObjectFactory.GetInstance<AddNewFilterCommand>();

        public static readonly ShowStudyListCommand ShowStudyList = ObjectFactory.GetInstance<ShowStudyListCommand>();

        public static readonly ShowSiteListCommand ShowSiteList = ObjectFactory.GetInstance<ShowSiteListCommand>();

        public static readonly ShowColumnSelectorCommand ShowColumnsSelector 
            = ObjectFactory.GetInstance<ShowColumnSelectorCommand>();

        public static readonly ApplyBulkUpdateCommand ApplyBulkUpdate = ObjectFactory.GetInstance<ApplyBulkUpdateCommand>();
        public static readonly PopulateSiteListCommand PopulateSiteList = ObjectFactory.GetInstance<PopulateSiteListCommand>();
        public static readonly PopulateStudyListCommand PopulateStudyList = ObjectFactory.GetInstance<PopulateStudyListCommand>();

        public static readonly ShowApplicableMultipleStudyProcessingCommand ShowApplicableMultipleStudyProcessing =
            ObjectFactory.GetInstance<ShowApplicableMultipleStudyProcessingCommand>();
        public static readonly ReturnToStudyListCommand ReturnToStudyList =
            ObjectFactory.GetInstance<ReturnToStudyListCommand>();

        public static readonly PerformSelectedMultipleStudyProcessingCommand PerformSelectedProcessing =
            ObjectFactory.GetInstance<PerformSelectedMultipleStudyProcessingCommand>();

        public static readonly CalendarDaySelectionChangeCommand CalendarDaySelection =
            ObjectFactory.GetInstance<CalendarDaySelectionChangeCommand>();

        public static readonly SelectSiteAndShowStudyListCommand SelectSiteAndShowStudyList =
            ObjectFactory.GetInstance<SelectSiteAndShowStudyListCommand>();

        public static readonly NavigateToSiteCommand NavigateToSite = ObjectFactory.GetInstance<NavigateToSiteCommand>();
        /// <summary>
        /// Single shared instance, so handlers attached to its ValidationChangesApplied event stay
        /// attached for the life of the process.
        /// </summary>
        public static readonly BulkUpdateToStringFieldsCommand BulkUpdateToStringFields = ObjectFactory.GetInstance<BulkUpdateToStringFieldsCommand>();

        /// <summary>
        /// Built directly instead of from the container, and given the PopulateStudyList instance
        /// declared above. Static fields initialize in textual order, so moving this line above
        /// PopulateStudyList would pass null.
        /// </summary>
        public static readonly RefreshStudyListCommand RefreshStudyList =
            new RefreshStudyListCommand(PopulateStudyList);

        public static readonly BackToApplicableMultipleStudyProcessingCommand BackToApplicableMultipleStudyProcessing =
            ObjectFactory.GetInstance<BackToApplicableMultipleStudyProcessingCommand>();
        /// <summary>
        /// Takes the running batch's CancellationTokenSource as its command parameter.
        /// </summary>
        public static readonly CancelMultipleStudyProcessingCommand CancelMultipleStudyProcessing =
            ObjectFactory.GetInstance<CancelMultipleStudyProcessingCommand>();

        public static readonly OpenStudyInDataInvestigatorCommand OpenStudyInDataInvestigator =
            ObjectFactory.GetInstance<OpenStudyInDataInvestigatorCommand>();
        #region Issue 270
        /// <summary>
        /// Commands for archiving or removing the selected studies and refreshing the list
        /// afterwards.
        /// </summary>
        public static readonly ApplyArchiveSelectionCommand ArchiveStudiesConfirmation = ObjectFactory.GetInstance<ApplyArchiveSelectionCommand>();
        public static readonly RemoveStudiesCommand RemoveStudiesCommand = ObjectFactory.GetInstance<RemoveStudiesCommand>();
        public static readonly RemoveStudiesRadioBtnCommand RadioBtnCommand = ObjectFactory.GetInstance<RemoveStudiesRadioBtnCommand>();
        public static readonly RefreshStudiesAfterRemovalCommand RefreshStudiesList = ObjectFactory.GetInstance<RefreshStudiesAfterRemovalCommand>();
        #endregion
    }
}
