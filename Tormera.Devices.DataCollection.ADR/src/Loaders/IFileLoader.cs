/*
 * Loads a file object from a path and returns whether it succeeded.
 */
namespace Tormera.Devices.DataCollection.ADR.Loaders
{
    public interface IFileLoader<TFileObject>
        where TFileObject : class
    {
        bool TryLoadFile(string path, out TFileObject file);
    }
}
