/*
 * Base of the listeners of a protocol. While started (see IProtocolListener) it reads the channel
 * in the background and feeds what arrives to ProcessData. ProcessData puts the bytes behind those
 * kept from the last call and hands them all to ProcessRawData, which a protocol overrides: it acts
 * on the messages it finds and returns the bytes to keep for the next call (an incomplete
 * message), or null. This base understands nothing: it passes the bytes on through
 * UnprocessedData and keeps none.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using log4net;
using Tormera.Common;

namespace Tormera.Communications
{
    public abstract class ProtocolListenerBase : IProtocolListener, IProtocolListener2
    {
        private const int ReadBufferSize = 1024;
        private static readonly TimeSpan IdleDelay = TimeSpan.FromMilliseconds(20);

        private readonly ILog _logger = LogManager.GetLogger(typeof(ProtocolListenerBase));
        private readonly object _startLock = new object();
        private readonly object _dataLock = new object();
        private readonly List<object> _holders = new List<object>();
        private CancellationTokenSource _readCancellation;
        private Task _readLoop = Task.CompletedTask;
        private byte[] _kept = Array.Empty<byte>();

        protected ProtocolListenerBase(IStreamBasedChannel channel)
        {
            Channel = channel;
        }

        public IStreamBasedChannel Channel { get; }

        public event EventHandler<EventArgs<byte[]>> UnprocessedData;

        public void Start(object lockObject)
        {
            lock (_startLock)
            {
                if (_holders.Contains(lockObject)) return;
                _holders.Add(lockObject);
                if (_holders.Count > 1) return;

                _readCancellation = new CancellationTokenSource();
                var token = _readCancellation.Token;
                _readLoop = Task.Run(() => ReadLoop(token), token);
            }
        }

        public void Stop(object lockObject)
        {
            lock (_startLock)
            {
                if (!_holders.Remove(lockObject) || _holders.Count > 0) return;

                _readCancellation?.Cancel();
            }
        }

        /// <summary>
        /// Waits until the background reading has ended after the last Stop.
        /// </summary>
        public void WaitForAsynchronousOperations()
        {
            try
            {
                _readLoop.Wait();
            }
            catch (AggregateException e) when (e.InnerExceptions.All(i => i is OperationCanceledException))
            {
            }
        }

        private async Task ReadLoop(CancellationToken token)
        {
            var buffer = new byte[ReadBufferSize];
            while (!token.IsCancellationRequested)
            {
                int count;
                try
                {
                    count = await Channel.ReadAsync(buffer, token);
                }
                catch (OperationCanceledException)
                {
                    break;
                }

                if (count > 0)
                {
                    ProcessData(buffer.Take(count).ToArray());
                }
                else
                {
                    // Nothing came (or the channel is not open): look again shortly.
                    try
                    {
                        await Task.Delay(IdleDelay, token);
                    }
                    catch (OperationCanceledException)
                    {
                        break;
                    }
                }
            }

            _logger.Debug("Listener stopped reading.");
        }

        public void ProcessData(byte[] newData)
        {
            lock (_dataLock)
            {
                var data = _kept.Length == 0 ? newData : _kept.Concat(newData).ToArray();
                _kept = ProcessRawData(data) ?? Array.Empty<byte>();
            }
        }

        protected internal virtual byte[] ProcessRawData(byte[] rawData)
        {
            UnprocessedData.Raise(this, new EventArgs<byte[]>(rawData), true);
            return null;
        }
    }
}
