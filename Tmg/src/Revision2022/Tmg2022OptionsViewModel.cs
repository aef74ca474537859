/*
 * Holds the export options the user edits: the output layout and the output folder, which is kept
 * as a relative path in a folder browser.
 */
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;

using Tmg.ViewModel;

namespace Tmg.Revision2022;

internal class Tmg2022OptionsViewModel : NotifyPropertyChangedBase
{
    internal const string DefaultOutputFolder = ".\\Export\\TMG2022";
    private Tmg2022OutputFormat _outputFormat;

    public Tmg2022OptionsViewModel()
    {
        BrowsableFolder = new BrowsableFolderViewModel { RelativePath = DefaultOutputFolder };
        // Folder only proxies the browser's path, so this callback raises Folder's change notice
        // when the path is altered through the browser.
        BrowsableFolder.OnRelativePathChange(NotifyFolderChange);
    }

    private void NotifyFolderChange(string obj)
    {
        OnPropertyChanged(nameof(Folder));
    }

    public Tmg2022OutputFormat OutputFormat { get => _outputFormat; set => SetField(ref _outputFormat, value); }
    public BrowsableFolderViewModel BrowsableFolder { get; }
    public string Folder { get => BrowsableFolder.RelativePath; set => BrowsableFolder.RelativePath = value; }
}
