/*
 * Fetches a remote directory listing for a site, requesting only the file types and attributes
 * that earlier runs have not yet retrieved for the tab. The command is usable only while the
 * exclusive communication channel is valid and its Value flag is false. Execution registers a
 * start and builds an InteractiveRetrieveDirectory. It filters each reported entry into the tab's
 * Files collection, records the newly covered types and attributes on completion, and runs the
 * task through the exclusive runner. Branches that start no retrieval call
 * RegisterExecutionCompleted directly; otherwise the runner's callback calls it.
 */
using Tormera.Common.Commands;
using Tormera.Common.WPF;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Properties;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tormera.Common.Gui;
using System;
using System.Threading;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    public class RetrieveDirectoryListingCommand : WpfUiCommandBase<RemoteFileTabViewModel>
    {
        private readonly IExclusiveCommunicationTaskRunner _exclusiveCommunication;

        public RetrieveDirectoryListingCommand(IExclusiveCommunicationTaskRunner exclusiveCommunication)
        {
            _exclusiveCommunication = exclusiveCommunication;
        }

        protected override bool CanExecuteInternal(RemoteFileTabViewModel? parameter)
        {
            return _exclusiveCommunication.ChannelValid && ! _exclusiveCommunication.Value;
        }

        protected override void ExecuteInternal(RemoteFileTabViewModel parameter)
        {
            RegisterExecutionStarted();
            // The channel check is repeated because its state may change between
            // CanExecuteInternal and execution.
            if (_exclusiveCommunication.ChannelValid && !_exclusiveCommunication.Value)
            {
                // This flag difference keeps the selected bits that are not yet retrieved; for
                // example, selected Current|New with Current already retrieved gives New.
                FileAttributeFlag additionalFileAttributesToRetrieve = parameter.SelectedFileAttributes
                                                                      & ~parameter.FileAttributesAlreadyRetrieved;

                FileTypeFlag additionalFileTypesToRetrieve = parameter.SelectedFileTypes & ~parameter.FileTypesAlreadyRetrieved;

                CancellationTokenSource cancellationTokenSource
                    = parameter.Progress.GetCancellationTokenSource();

                if (additionalFileTypesToRetrieve != 0 || additionalFileAttributesToRetrieve != 0)
                {
                    // When only one of the two sets gained bits, the other falls back to the
                    // already retrieved set so that the request is not empty on that axis; for
                    // example, new attributes with no new types reuse the previously retrieved
                    // types.
                    if (additionalFileTypesToRetrieve == 0) additionalFileTypesToRetrieve = parameter.FileTypesAlreadyRetrieved;
                    if (additionalFileAttributesToRetrieve == 0) additionalFileAttributesToRetrieve = parameter.FileAttributesAlreadyRetrieved;

                    InteractiveRetrieveDirectory retrieve = new InteractiveRetrieveDirectory(parameter.Site, additionalFileTypesToRetrieve, additionalFileAttributesToRetrieve)
                    {
                        CancellationTokenSource = cancellationTokenSource,
                    };

                    retrieve.OnDirectoryEntry += (s, e) =>
                                                 {
                                                     // Drops current entries unless Current is selected,
                                                     // and drops non-current entries when Current is
                                                     // selected without New; for example, a selection of
                                                     // Current alone keeps only current entries.
                                                     if (e.IsCurrent && (parameter.SelectedFileAttributes & FileAttributeFlag.Current) == 0)
                                                     {
                                                         return;
                                                     }

                                                     if (!e.IsCurrent && (parameter.SelectedFileAttributes & (FileAttributeFlag.New | FileAttributeFlag.Current)) == FileAttributeFlag.Current)
                                                     {
                                                         return;
                                                     }

                                                     // The add to Files goes through the application
                                                     // thread helper rather than running on the thread
                                                     // that raised the event.
                                                     ApplicationThreadHelper.Invoke(() => parameter.Files.Add(e));
                                                 };
                    retrieve.Complete += (s, e) =>
                                         {
                                             // The bits are recorded in the Complete handler, so
                                             // they count as retrieved only once that event fires.
                                             parameter.FileTypesAlreadyRetrieved |= additionalFileTypesToRetrieve;
                                             parameter.FileAttributesAlreadyRetrieved |= additionalFileAttributesToRetrieve;
                                         };

                    InteractiveTaskRunner taskProcess = new InteractiveTaskRunner(retrieve);

                    _exclusiveCommunication.RunInteractiveTask(taskProcess, cancellationTokenSource, x =>
                    {
                        // The runner's callback cancels the shared token source, stopping anything
                        // still tied to it, before marking execution complete.
                        cancellationTokenSource.Cancel();
                        RegisterExecutionCompleted();
                    });
                }
                else
                {
                    RegisterExecutionCompleted();
                }
            }
            else
            {
                RegisterExecutionCompleted();
            }
        }

        public override string Text { get => Resources.RetrieveDirectoryListingCommand_Text; }

        public override string ToolTip { get => Resources.RetrieveDirectoryListingCommand_ToolTip; }
    }
}
