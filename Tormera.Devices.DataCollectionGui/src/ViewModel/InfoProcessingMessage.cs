namespace Tormera.Devices.DataCollectionGui.ViewModel;

/// <summary>
/// A processing message of information.
/// </summary>
public class InfoProcessingMessage : IProcessingMessage
{
    public InfoProcessingMessage(string localizedText)
    {
        LocalizedText = localizedText;
    }

    public string LocalizedText { get; }
}
