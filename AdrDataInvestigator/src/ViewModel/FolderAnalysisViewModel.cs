/*
 * Holds the folder being analysed and the per-file results found in it. Folder must not be null,
 * and Add rejects null results before appending them to an observable collection, so bound views
 * see each addition.
 */
using System;
using System.Collections.ObjectModel;
using Tormera.Common;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator.ViewModel
{
    public class FolderAnalysisViewModel : NotifyPropertyChangedBase
    {
        public FolderAnalysisViewModel(string folder)
        {
            Folder = folder ?? throw new ArgumentNullException(nameof(folder));
        }

        public string Folder { get; }

        public ObservableCollection<FileAnalysisResult> FileAnalysisResults { get; } = new ObservableCollection<FileAnalysisResult>();

        public void Add(FileAnalysisResult fileAnalysisResult)
        {
            ArgumentNullException.ThrowIfNull(fileAnalysisResult, nameof(fileAnalysisResult));

            FileAnalysisResults.Add(fileAnalysisResult);
        }
    }
}
