/*
 * A channel that carries a stream of bytes once it is open.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Tormera.Communications
{
    public interface IStreamBasedChannel : IChannel
    {
        int Read(byte[] buffer, int offset, int count);

        Task<int> ReadAsync(Memory<byte> buffer, CancellationToken cancellationToken);

        void Write(byte[] buffer, int offset, int count);

        Task WriteAsync(Memory<byte> buffer, CancellationToken cancellationToken);
    }
}
