namespace Tormera.Core.IO
{
    /// <summary>
    /// The files and folders of this machine.
    /// </summary>
    public interface IFileSystem
    {
        IFile GetFile(FilePath path);

        IDirectory GetDirectory(DirectoryPath path);
    }
}
