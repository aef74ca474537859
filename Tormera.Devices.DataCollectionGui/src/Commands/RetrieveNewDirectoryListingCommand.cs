using System;
using System.Windows;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Devices.DataCollection;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    /// <summary>
    /// Derived version of the retrieve directory listing command used to populate remote file lists that will perform additional function.
    /// </summary>
    public class RetrieveNewDirectoryListingCommand : RetrieveDirectoryListingCommand
    {
        public RetrieveNewDirectoryListingCommand(IExclusiveCommunicationTaskRunner exclusiveCommunication) : base(exclusiveCommunication)
        {
        }

        protected override bool CanExecuteInternal(RemoteFileTabViewModel parameter)
        {
            return parameter != null &&
                   string.IsNullOrEmpty(parameter.Site?.Device?.CurrentConnectionContext?.CommunicationChannelErrorCode);
        }

        protected override void ExecuteInternal(RemoteFileTabViewModel parameter)
        {
            if (parameter == null)
            {
                throw new ArgumentNullException("parameter", "This command needs a RemoteFileTabViewModel parameter.");
            }

            // Clear retrieved settings
            parameter.FileTypesAlreadyRetrieved = FileTypeFlag.None;
            parameter.FileAttributesAlreadyRetrieved = FileAttributeFlag.None;

            // Clear the list of files so the new ones will be added upon retrieval.
            parameter.Files.AvailableItems.Clear();

            base.ExecuteInternal(parameter);
        }

        public override string ToolTip => Resources.RetrieveNewDirectoryListingCommand_ToolTip;
    }
}
