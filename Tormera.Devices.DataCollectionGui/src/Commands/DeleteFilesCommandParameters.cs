/*
 * Carries the device-operation settings plus the files to delete and a callback run for each
 * deleted file, with both setters going through the base class's SetField.
 */
using System;
using System.Collections.ObjectModel;
using Tormera.Communications.Commands;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class DeleteFilesCommandParameters : DeviceOperationCommandParameters
    {
        public ObservableCollection<IDirectoryEntryEventArgs> FilesToDelete
        {
            get => _filesToDelete;
            set => SetField(ref _filesToDelete, value, nameof(FilesToDelete));
        }

        /// <summary>
        /// Starts empty, so a new instance fails the delete command's non-empty check until files
        /// are added.
        /// </summary>
        private ObservableCollection<IDirectoryEntryEventArgs> _filesToDelete = new ObservableCollection<IDirectoryEntryEventArgs>();

        private Action<IDirectoryEntryEventArgs> _onDeleteAction;

        public Action<IDirectoryEntryEventArgs> OnDeleteAction
        {
            get => _onDeleteAction;
            set => SetField(ref _onDeleteAction, value, nameof(OnDeleteAction));
        }
    }
}
