/*
 * Describes one data transfer for an event: its direction and how many bytes moved.
 */
using System;

namespace Tormera.Communications
{
    public class DataTransferEventArgs : EventArgs
    {        
        public DataTransferEventArgs(bool outgoing, long numberOfBytes)
        {
            OutGoing = outgoing;
            NumberOfBytes = numberOfBytes;
        }

        public bool OutGoing { get; private set; }
        public long NumberOfBytes { get; private set; }
    }
}
