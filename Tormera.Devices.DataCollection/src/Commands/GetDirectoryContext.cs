/*
 * Bundles the selected file-type and file-attribute filters, a progress view model and a
 * cancellation source into one object whose values are fixed at construction, so they can be
 * passed along as a single argument.
 */
using Tormera.Common.Gui.ViewModel;
using Tormera.Devices.DataCollection.Common;
using System.Threading;

namespace Tormera.Devices.DataCollection.Commands
{
    public class GetDirectoryContext
    {
        public GetDirectoryContext(FileTypeFlag fileTypeFlag,
                                   FileAttributeFlag attributesSet,
                                   ProgressViewModel progress,
                                   CancellationTokenSource cancellationTokenSource)
        {
            SelectedFileTypes = fileTypeFlag;
            SelectedFileAttributes = attributesSet;
            Progress = progress;
            // The source itself is kept, not just its token, so a holder can both request
            // cancellation and observe it.
            CancellationTokenSource = cancellationTokenSource;
        }

        public FileTypeFlag SelectedFileTypes { get; }
        public FileAttributeFlag SelectedFileAttributes { get; }
        public ProgressViewModel Progress { get; }
        public CancellationTokenSource CancellationTokenSource { get; }
    }
}
