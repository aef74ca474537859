using System;
using System.Linq;
using System.Text;
using System.Windows;
using log4net;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Communications.Gui.Channels;
using Tormera.Communications.Gui.ViewModel;
using DorriVia;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Communications.Gui.Commands
{
    /// <summary>
    /// This command is to allow all contents within the view model (and its subsidiary content) to be
    /// committed to a persistence tier.
    /// </summary>
    public class PersistSiteChangesCommand : WpfUiCommandBase<IIndividualDeviceViewModel>
    {
        private readonly IDataPersistence _persistUsing;
        private readonly IShowCustomQueryCommand _showCustomQuery;
        private readonly IApplicationSignalSource _signalSource;

        /// <summary>
        /// Initializes a new instance of the <see cref="PersistSiteChangesCommand"/> class.
        /// </summary>
        /// <param name="persistUsing">The persist using.</param>
        /// <param name="showCustomQuery">The show custom query.</param>
        /// <param name="signalSource">The application signal source.</param>
        public PersistSiteChangesCommand(
            IDataPersistence persistUsing,
            IShowCustomQueryCommand showCustomQuery,
            IApplicationSignalSource signalSource)
        {
            _persistUsing = persistUsing;
            _showCustomQuery = showCustomQuery;
            _signalSource = signalSource ?? throw new ArgumentNullException(nameof(signalSource));
        }

        /// <summary>
        /// Determines whether this instance [can execute internal] the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        /// <returns></returns>
        protected override bool CanExecuteInternal(IIndividualDeviceViewModel parameter)
        {
            return
                parameter != null &&
                parameter.HasUncommittedChanges();
        }

        /// <summary>
        /// This method will actually execute the logic.
        /// </summary>
        /// <param name="parameter">The method parameter.</param>
        protected override void ExecuteInternal(IIndividualDeviceViewModel parameter)
        {
            if (parameter.Site == null)
            {
                return;
            }
            var context = new SiteCommitContext(_persistUsing);

            foreach (var pageController in parameter.PageControllers ?? new System.Collections.ObjectModel.ObservableCollection<IDevicePropertyPageController>())
            {
                pageController.Commit(context);
            }

            // Update some field values on the site's device detail
            // that might have been derived
            var arrays = parameter.Device.GetArrayDetails().ToList();
            var laneCount = arrays.Count;

            if (laneCount > 0)
            {
                var arrayType = arrays.FirstOrDefault().Value.ArrayType.GetValueOrDefault();
                parameter.Site.DeviceDetail.ArrayType = arrayType;
            }

            parameter.Site.DeviceDetail.Lanes = laneCount;

            parameter.Site.DeviceDetail.SettingsAsString = parameter.Device.SettingsAsString;

            if (context.Problems.Count > 0)
            {
                var sb = new StringBuilder();
                sb.AppendLine(Properties.Resources.PersistSiteChangesCommand_SpecificProblemsDetected);
                foreach (var problem in context.Problems)
                {
                    sb.AppendLine(problem);
                }
                _showCustomQuery.ShowMessageBox(
                    sb.ToString(),
                    Properties.Resources.PersistSiteChangesCommand_ProblemCommittingChangesCaption,
                    MessageBoxButton.OK, MessageBoxImage.Error);
            }
            else
            {
                if (_persistUsing?.Store(parameter.Site) == false)
                {
                    _showCustomQuery.ShowMessageBox(
                        Properties.Resources.PersistSiteChangesCommand_ProblemCommittingChanges,
                        Properties.Resources.PersistSiteChangesCommand_ProblemCommittingChangesCaption,
                        MessageBoxButton.OK, MessageBoxImage.Error);
                }
                else
                {
                    _signalSource.RaiseSignal(CommunicationsSignals.SiteChangesPersisted, parameter.Site);
                }
            }
        }

        /// <summary>
        /// Gets the command Text.
        /// </summary>
        public override string Text => Properties.Resources.PersistSiteChangesCommand_Text;

        /// <summary>
        /// Gets the command ToolTip.
        /// </summary>
        public override string ToolTip => Properties.Resources.PersistSiteChangesCommand_ToolTip;
    }
}
