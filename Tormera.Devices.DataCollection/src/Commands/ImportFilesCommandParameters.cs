/*
 * What ImportFilesCommand imports: the files, whether each is moved into its site's data folder
 * (otherwise copied), and the progress it reports to and whose cancellation it watches.
 */
using System.Collections.ObjectModel;
using Tormera.Common.Gui.ViewModel;

namespace Tormera.Devices.DataCollection.Commands
{
    public class ImportFilesCommandParameters
    {
        public ObservableCollection<string> Files { get; set; } = new ObservableCollection<string>();

        public bool MoveOnCompletion { get; set; }

        public DualProgressWithCancelViewModel Progress { get; set; } = new DualProgressWithCancelViewModel();
    }
}
