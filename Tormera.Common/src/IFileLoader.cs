namespace Tormera.Common
{
    /// <summary>
    /// Loads one kind of file and hands the loaded object to a callback.
    /// </summary>
    public interface IFileLoader
    {
        /// <returns>True when the file was loaded (and the callback accepted it).</returns>
        bool Load(string filename, FileLoaderDelegate callback);

        /// <summary>Names the kind of file this loader reads.</summary>
        string Identifier { get; }

        /// <summary>File-dialog filter ("description|pattern") of the files this loader reads.</summary>
        string FilterString { get; }
    }
}
