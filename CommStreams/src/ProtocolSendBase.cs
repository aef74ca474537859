/*
 * Base of the senders of a protocol: SendMessage writes one message to the channel (or, for the
 * legacy stream form, to OutputStream) and reports whether it went out.
 */
using System;
using System.IO;
using log4net;
using Tormera.Common;

namespace Tormera.Communications
{
    public abstract class ProtocolSendBase
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(ProtocolSendBase));

        protected ProtocolSendBase()
        {
        }

        protected ProtocolSendBase(IStreamBasedChannel channel)
        {
            Channel = channel;
        }

        public IStreamBasedChannel Channel { get; }

        public Stream OutputStream { get; set; }

        /// <summary>
        /// False when there is nothing to write to or the write failed.
        /// </summary>
        public bool SendMessage(byte[] message)
        {
            try
            {
                if (Channel != null)
                {
                    Channel.Write(message, 0, message.Length);
                }
                else if (OutputStream != null)
                {
                    OutputStream.Write(message, 0, message.Length);
                    OutputStream.Flush();
                }
                else
                {
                    return false;
                }

                _logger.DebugFormat("Sent {0}", message.ToHexString());
                return true;
            }
            catch (Exception e) when (e is IOException || e is InvalidOperationException || e is TimeoutException || e is ObjectDisposedException)
            {
                _logger.Debug("Unable to send message.", e);
                return false;
            }
        }
    }
}
