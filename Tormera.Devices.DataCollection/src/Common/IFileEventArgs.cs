namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// Event args with file event details
    /// </summary>
    public interface IFileEventArgs
    {
        /// <summary>
        /// A unique key constructed from the properties of a file.  This key attempts to provide a unique identifier for
        /// certain files that seem to drift from being unique.
        /// </summary>
        string UniqueKey { get; }

        /// <summary>
        /// Name of the file
        /// </summary>
        string FileName { get; }

        /// <summary>
        /// Type of file
        /// </summary>
        FileTypeFlag FileType { get; }
    }
}
