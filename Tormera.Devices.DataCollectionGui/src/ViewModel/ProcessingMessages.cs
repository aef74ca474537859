using System.Collections.ObjectModel;
using Tormera.Common.Gui;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

/// <summary>
/// The messages a processing run gives as it goes (what it skipped and why, the files it wrote),
/// shown as the content of its result. Messages are added on the user-interface thread.
/// </summary>
public class ProcessingMessages : ObservableCollection<IProcessingMessage>
{
    /// <summary>
    /// Adds a message of information.
    /// </summary>
    public void AddInfo(string text)
    {
        UiThread.Run(() => Add(new InfoProcessingMessage(text)));
    }

    /// <summary>
    /// Adds a message naming a file the run wrote.
    /// </summary>
    public void AddFileInfo(string text, string fileName)
    {
        UiThread.Run(() => Add(new FileProcessingMessage(text, fileName)));
    }
}
