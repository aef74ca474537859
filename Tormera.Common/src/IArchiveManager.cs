namespace Tormera.Common
{
    /// <summary>
    /// Runs an archive or a restore through every handler added to it.
    /// </summary>
    public interface IArchiveManager
    {
        void Add(IArchiveAndRestoreHandler handler);

        /// <summary>The archive written or read.</summary>
        IArchiveContext CurrentContext { set; }

        bool Archive();

        bool Restore();
    }
}
