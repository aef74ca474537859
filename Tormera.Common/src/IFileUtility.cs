/*
 * Declares path and file helpers. They resolve paths against a base folder or a standard folder,
 * optionally through a given folder lookup, and copy or move files while creating the target
 * folder. They also build unique paths, replace invalid name characters and shorten paths to a
 * length.
 */
namespace Tormera.Common
{
    /// <summary>
    /// File and path operations relative to the standard folders.
    /// </summary>
    public interface IFileUtility
    {
        string GetAbsolutePath(string path, string baseFolder);

        string GetAbsolutePath(string path, StandardFolder folder);

        string GetAbsolutePath(string path, StandardFolder folder, IStandardFolderLookup lookup);

        string GetRelativePath(string path, StandardFolder folder);

        bool Exists(string path);

        void CopyFileCreatingFolderIfNecessary(string source, string destination, bool overwrite);

        void MoveFileCreatingFolderIfNecessary(string source, string destination);

        string GetUniquePath(string path);

        string GetUniquePath(string prefix, string suffix);

        string ReplaceInvalidCharacters(string name);

        string CompactPathToLength(string path, int length);
    }
}
