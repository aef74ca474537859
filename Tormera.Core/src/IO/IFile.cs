/*
 * A file known by its path, with its existence and length.
 */
namespace Tormera.Core.IO
{
    public interface IFile
    {
        FilePath Path { get; }

        bool Exists { get; }

        long Length { get; }
    }
}
