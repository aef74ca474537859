/*
 * Lists the unit's current files (those it is still recording, Tagged) of the selected types;
 * for each selected type of data file with no current file, OnFailToGetCurrentFile is raised.
 */
using System;
using System.Collections.Generic;
using log4net;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;

namespace Tormera.Devices.DataCollection.ADR
{
    public class AdrCurrentFilesTask : AdrTaskBase, ICurrentFilesTask
    {
        /// <summary>
        /// Only these four types are checked for a missing current file; no other selected type
        /// ever raises OnFailToGetCurrentFile.
        /// </summary>
        private static readonly FileTypeFlag[] DataFileTypes = { FileTypeFlag.PVR, FileTypeFlag.Bin, FileTypeFlag.Event, FileTypeFlag.Log };

        private readonly ILog _logger = LogManager.GetLogger(typeof(AdrCurrentFilesTask));

        public AdrCurrentFilesTask(IAdrListener listener, IAdrSend sendUsing, CommunicationsConnectionContext context)
            : base(listener, sendUsing, context)
        {
            // By default only PVR and Bin files are asked for.
            SelectedFileTypes = FileTypeFlag.PVR | FileTypeFlag.Bin;
            Info.Name = Resource.CURRENT_FILE_NAME;
            Info.Description = Resource.CURRENT_FILE_DESCRIPTION;
        }

        public event EventHandler<DirectoryEntryBaseEventArgs> OnDirectoryEntry;

        public event CurrentFileRequestFailEventHandler OnFailToGetCurrentFile;

        public FileTypeFlag SelectedFileTypes { get; set; }

        protected override ILog Logger => _logger;

        protected override void InternalTrigger(object commandParameters)
        {
            VerifyRequiredProperties();
            Info.StatusText = Resource.CURRENT_FILE_PROGRESS;
            var found = new HashSet<FileTypeFlag>();
            // The listing step shares this task's Info, so its final status is the one tested
            // below.
            var list = AsStep(new AdrDirectoryListTask(Listener, Send, CurrentConnectionContext, SelectedFileTypes, FileAttribute.Tagged, FileAttribute.None) { Info = Info });
            // Records each type that has a current file and passes the entry on to this task's
            // subscribers.
            EventHandler<DirectoryEntryBaseEventArgs> entry = (s, e) =>
            {
                found.Add(e.FileType);
                OnDirectoryEntry?.Invoke(this, e);
            };
            list.OnDirectoryEntry += entry;
            try
            {
                list.Execute(commandParameters);
            }
            finally
            {
                list.OnDirectoryEntry -= entry;
            }

            // If the listing did not complete, no missing-file events are raised and Done stays
            // unset.
            if (Info.Status != TaskStatus.Completed)
            {
                Info.StatusText = Resource.CURRENT_FILE_FAIL;
                return;
            }

            foreach (var type in DataFileTypes)
            {
                // For example, with PVR and Bin selected and only a Bin entry listed, the event is
                // raised once, for PVR.
                if ((SelectedFileTypes & type) != 0 && !found.Contains(type))
                {
                    OnFailToGetCurrentFile?.Invoke(this, type);
                }
            }

            Info.StatusText = Resource.CURRENT_FILE_SUCCESS;
            Info.Done = true;
        }
    }
}
