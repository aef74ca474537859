using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollection.ADR
{
    /// <summary>
    /// Callback to indicate a file has been opened
    /// </summary>
    /// <param name="fileEventArgs"></param>
    public delegate void OpenFileEventHandler(IFileEventArgs fileEventArgs);
}
