/*
 * A part that follows a change of the data folder, e.g. by making its own folders below the new
 * one.
 */
namespace Tormera.Common
{
    public interface IDataFolderChangeProcessor
    {
        void ChangeDataFolder(string from, string to);
    }
}
