namespace Tormera.Common
{
    /// <summary>
    /// Receives a loaded file object; returns whether it accepted the file.
    /// </summary>
    public delegate bool FileLoaderDelegate(object data);
}
