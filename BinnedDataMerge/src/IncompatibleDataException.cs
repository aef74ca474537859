/*
 * Thrown by MergeSet.Add when a file's headers don't match the first file held. BinnedDataMerge
 * catches it from a virtual site's AddFile and reports the file unused.
 */
using System;

namespace Telnetix.Device.DataCollection
{
    [Serializable]
    public class IncompatibleDataException : Exception
    {
        public IncompatibleDataException()
        {}

        public IncompatibleDataException(string message)
            : base(message)
        {
        }

        public IncompatibleDataException(string message, Exception innerException)
            : base(message, innerException)
        {
        }
    }
}
