namespace Tormera.Common
{
    /// <summary>
    /// One part of the application taking part in an archive or a restore. Each step answers
    /// whether it succeeded.
    /// </summary>
    public interface IArchiveAndRestoreHandler
    {
        bool PrepareArchive(IArchiveContext context);

        bool Archive(IArchiveContext context);

        bool ArchiveComplete(IArchiveContext context);

        bool PrepareRestore(IArchiveContext context);

        bool Restore(IArchiveContext context);

        bool RestoreComplete(IArchiveContext context);
    }
}
