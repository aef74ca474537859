namespace Tormera.Common
{
    /// <summary>
    /// Finds the absolute path of a standard folder.
    /// </summary>
    public interface IStandardFolderLookup
    {
        string GetStandardFolderPath(StandardFolder folder);
    }
}
