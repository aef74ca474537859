/*
 * Base of the channels that carry a byte stream: the lifecycle of ChannelBase plus the four I/O
 * members each such channel supplies.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Tormera.Communications
{
    public abstract class StreamChannelBase : ChannelBase, IStreamBasedChannel
    {
        public abstract int Read(byte[] buffer, int offset, int count);

        public abstract Task<int> ReadAsync(Memory<byte> buffer, CancellationToken cancellationToken);

        public abstract void Write(byte[] buffer, int offset, int count);

        public abstract Task WriteAsync(Memory<byte> buffer, CancellationToken cancellationToken);
    }
}
