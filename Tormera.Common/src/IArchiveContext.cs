namespace Tormera.Common
{
    /// <summary>
    /// Where an archive is written to or restored from. Each file in it has an entry name.
    /// </summary>
    public interface IArchiveContext
    {
        /// <summary>Puts the file at <paramref name="path"/> into the archive under <paramref name="entryName"/>.</summary>
        bool ArchiveFile(string entryName, string path);

        /// <summary>Writes the archive's entry <paramref name="entryName"/> back to <paramref name="path"/>.</summary>
        bool RestoreFile(string entryName, string path);
    }
}
