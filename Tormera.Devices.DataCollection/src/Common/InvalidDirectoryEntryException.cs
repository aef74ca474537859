/*
 * An exception type for invalid directory entries; its three constructors pass their arguments
 * straight to the matching Exception constructors.
 */
using System;
namespace Tormera.Devices.DataCollection.Common
{
    [Serializable]
    public class InvalidDirectoryEntryException : Exception
    {
        public InvalidDirectoryEntryException()
            : base()
        { }
        public InvalidDirectoryEntryException(string message)
            : base(message)
        { }

        public InvalidDirectoryEntryException(string message, Exception innerException)
            : base(message, innerException)
        { }
    }
}
