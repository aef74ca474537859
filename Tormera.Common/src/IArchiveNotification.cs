using System;

namespace Tormera.Common
{
    /// <summary>
    /// Tells the parts of the application that hold data in memory that a restore is about to
    /// replace it, and when it has.
    /// </summary>
    public interface IArchiveNotification
    {
        event EventHandler BeforeRestore;

        event EventHandler AfterRestore;
    }
}
