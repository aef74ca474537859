/*
 * The channel of a device that has none ("[Null]"). It opens and closes at once, reads nothing and
 * drops what is written.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Tormera.Communications
{
    /// <summary>
    /// Settings is never null here: it starts as a NullChannelSettings, and assigning null stores a
    /// new one.
    /// </summary>
    public class NullChannel : StreamChannelBase
    {
        public const string DefaultIdentifier = "[Null]";

        private IChannelSettings _settings = new NullChannelSettings();

        public NullChannel()
        {
            Name = DefaultIdentifier;
        }

        public override IChannelSettings Settings
        {
            get => _settings;
            set => _settings = value ?? new NullChannelSettings();
        }

        public override bool RefreshSettings()
        {
            return true;
        }

        /// <summary>
        /// Opening ignores the connection data and always succeeds, as there is no link to make.
        /// </summary>
        protected override bool InternalOpen(CommunicationsConnectionContext context, string connectionData)
        {
            return true;
        }

        protected override bool InternalClose()
        {
            return true;
        }

        public override int Read(byte[] buffer, int offset, int count)
        {
            return 0;
        }

        /// <summary>
        /// Always reports 0 bytes; ProtocolListenerBase's read loop takes 0 as nothing came and
        /// looks again after its idle delay.
        /// </summary>
        public override Task<int> ReadAsync(Memory<byte> buffer, CancellationToken cancellationToken)
        {
            return Task.FromResult(0);
        }

        /// <summary>
        /// The bytes are discarded; nothing is counted or kept.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
        }

        public override Task WriteAsync(Memory<byte> buffer, CancellationToken cancellationToken)
        {
            return Task.CompletedTask;
        }

        /// <summary>
        /// Returns "[Null]" unless Name was changed.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
