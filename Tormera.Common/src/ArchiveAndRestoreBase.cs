/*
 * Gives archive and restore handlers a base whose subclasses supply only Archive and Restore. The
 * four preparation and completion hooks return true, so a handler that needs none of them never
 * reports a failed round.
 */
namespace Tormera.Common
{
    /// <summary>
    /// A handler whose preparation and completion steps have nothing to do.
    /// </summary>
    public abstract class ArchiveAndRestoreBase : IArchiveAndRestoreHandler
    {
        public virtual bool PrepareArchive(IArchiveContext context)
        {
            return true;
        }

        /// <summary>
        /// Returning false marks the whole run as failed, though ArchiveManager still runs the
        /// other handlers.
        /// </summary>
        public abstract bool Archive(IArchiveContext context);

        public virtual bool ArchiveComplete(IArchiveContext context)
        {
            return true;
        }

        public virtual bool PrepareRestore(IArchiveContext context)
        {
            return true;
        }

        public abstract bool Restore(IArchiveContext context);

        public virtual bool RestoreComplete(IArchiveContext context)
        {
            return true;
        }
    }
}
