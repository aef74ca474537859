namespace Tormera.Devices.DataCollectionGui.ViewModel;

/// <summary>
/// A processing message naming a file the run wrote.
/// </summary>
public class FileProcessingMessage : IProcessingMessage
{
    public FileProcessingMessage(string localizedText, string fileName)
    {
        LocalizedText = localizedText;
        FileName = fileName;
    }

    public string LocalizedText { get; }

    public string FileName { get; }
}
