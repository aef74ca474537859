/*
 * Carries a channel's byte traffic over a TCP connection to a device. A TcpChannelSettings object
 * supplies host, port, timeouts and buffer sizes, and RefreshSettings turns them into a new
 * TcpClient whenever no connection is up. InternalOpen applies any host and port overrides for
 * that call, connects, drops the bytes the device has already sent and marks the channel Open. The
 * read and write methods then use the NetworkStream held in activeConnection, which is null
 * whenever the channel is not open. Socket failures are logged, stored as an error code and
 * reported to the connection context as text such as IP_CONNECTIONREFUSED, and the channel moves
 * to Fault or Closed.
 */
using System;
using System.Globalization;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;

using System.Linq;

using log4net;
using Tormera.Common;

namespace Tormera.Communications
{
    public class TcpChannel : StreamChannelBase, IDisposable
    {
        /// <summary>
        /// Rebuilt by RefreshSettings whenever it is not connected, since a closed TcpClient cannot
        /// connect again.
        /// </summary>
        private TcpClient tcpClient;
        private TcpChannelSettings channelSettings;

        private readonly ILog logger = LogManager.GetLogger(typeof(TcpChannel));

        /// <summary>
        /// Null before a successful open and after a close or a fatal I/O error; every I/O method
        /// treats null as nothing to do.
        /// </summary>
        private NetworkStream activeConnection;

        /// <summary>
        /// Socket error code of the last failed open or close; RefreshSettings resets it to 0.
        /// </summary>
        private int lastError;

        public TcpChannel()
        {
            // Default connection values.
            InternalConstructor(new TcpChannelSettings());
        }

        public TcpChannel(TcpChannelSettings settings)
        {
            InternalConstructor(settings);
        }

        private void InternalConstructor(TcpChannelSettings settings)
        {
            // Create settings and apply defaults.
            channelSettings = settings;

            RefreshSettings();
        }

        /// <summary>
        /// Replaces the client with one built from the current settings unless a connection is up,
        /// in which case nothing changes until it closes. Always returns true.
        /// </summary>
        public override bool RefreshSettings()
        {
            lastError = 0;

            // Update values from settings.
            if ((tcpClient?.Client != null) && tcpClient.Client.Connected)
            {
                // Cannot be changed until after connection is closed.
            }
            else
            {
                // Create a new (or reinitialized) tcp client
                tcpClient = new TcpClient
                            {
                                LingerState = {Enabled = false},
                                NoDelay = true,

                                // The synchronous send and receive methods will not return
                                // no data is read or sent within the timeout limits, so it
                                // should never block indefinitely.
                                //
                                // This doesn't effect async calls.
                                ReceiveBufferSize = this.channelSettings.ReceiveBufferSize,
                                SendBufferSize = this.channelSettings.SendBufferSize,
                                ReceiveTimeout = this.channelSettings.ReceiveTimeout,
                                SendTimeout = this.channelSettings.SendTimeout
                            };
            }

            return true;
        }

        public override IChannelSettings Settings
        {
            get
            {
                return channelSettings;
            }

            set
            {
                // The new values reach the socket only at the next RefreshSettings, which
                // InternalOpen runs before connecting.
                this.channelSettings = (value as TcpChannelSettings) ?? throw new ArgumentException("Incorrect type of settings object for network channel.");
            }
        }


        /// <summary>
        /// Returns false only when Close raised a SocketException, whose code goes to lastError;
        /// the state ends Closed either way.
        /// </summary>
        protected override bool InternalClose()
        {
            bool retVal = true;
            
            // Close an existing connection
            ConnectionState = ChannelState.Closing;
            try
            {
                // Clearing the field first means the I/O methods see no stream at once; closing
                // the client also closes that stream.
                activeConnection = null;
                tcpClient.Close();
            }
            catch (SocketException e)
            {
                this.lastError = e.ErrorCode;
                logger.Debug(e);
                retVal = false;
            }
            ConnectionState = ChannelState.Closed;

            return retVal;
        }

        /// <summary>
        /// Returns true only if the channel ends Open; any other outcome leaves it Closed, and a
        /// socket failure is also written to the context's error code.
        /// </summary>
        protected override bool InternalOpen(CommunicationsConnectionContext context, string connectionData)
        {
            bool retVal = false;

            // Parse any connection data passed
            SettingGroup settings;

            try
            {
                // Only the Host and Port keys of the parsed group are used below.
                settings = new SettingGroup(connectionData, ':', ';');
            }
            catch (ArgumentException)
            {
                logger.DebugFormat("Connection settings appear invalid. Value = {0}", connectionData);

                // A malformed string is treated as empty, so the configured host and port apply.
                settings = new SettingGroup();
            }

            ConnectionState = ChannelState.Opening;

            try
            {
                // Gives the connect a client built from the current settings.
                RefreshSettings();

                // Check for overrides to configured values
                var host = channelSettings.Host;
                var port = channelSettings.Port;

                // Overrides apply to this open only and are not written back; a Port value that is
                // not an integer is ignored.
                if (settings.TryGetValue("Host", out var temp_addr))
                {
                    host = temp_addr;
                }

                if (settings.TryGetValue("Port", out var temp_port))
                {
                    if (int.TryParse(temp_port, NumberStyles.Integer, CultureInfo.InvariantCulture, out var result))
                    {
                        port = result;
                    }
                }

                tcpClient.Connect(host, port);

                if (tcpClient.Connected)
                {
                    try
                    {
                        // GetStream throws the two exceptions caught below when the client is not
                        // connected or is already disposed.
                        activeConnection = tcpClient.GetStream();
                        var cancellationToken = CancellationToken.None;
                        // Wait blocks until the drain finishes, so the channel turns Open only
                        // after the bytes already waiting have been read and dropped.
                        Task.Run(async () =>
                        {
                            // Discard any payload data the device has sent us at startup, before
                            // starting our read, write pump.
                            var buffer = new byte[1024];

                            // Reads only while DataAvailable is true, 1024 bytes at a time, so it
                            // never waits for data still to come; 1500 waiting bytes would
                            // typically be read as 1024 and then 476.
                            if (this.activeConnection.DataAvailable)
                            {
                                var bytes = await this.activeConnection.ReadAsync(buffer, 0, buffer.Length, cancellationToken);
                                while (bytes > 0)
                                {
                                    logger.DebugFormat("Discarding {0} bytes of data. : {1}", bytes, buffer.Take(bytes).ToHexString());

                                    if (this.activeConnection.DataAvailable)
                                    {
                                        logger.Debug("About to ReadAsync");
                                        bytes = await this.activeConnection.ReadAsync(buffer, 0, buffer.Length, cancellationToken);
                                        logger.DebugFormat("Returned from ReadAsync with {0} bytes of data", bytes);
                                    }
                                    else
                                    {
                                        bytes = 0;
                                    }
                                }
                            }
                        }, cancellationToken).Wait(cancellationToken);

                        ConnectionState = ChannelState.Open;
                    }
                    catch (ObjectDisposedException d_ex)
                    {
                        logger.Error("Stream appears to already have been disposed.", d_ex);
                        ConnectionState = ChannelState.Fault;
                    }
                    catch (InvalidOperationException io_ex)
                    {
                        logger.Debug("Invalid operation signaled. Channel was probably closed by remote device.", io_ex);
                        ConnectionState = ChannelState.Fault;
                    }
                    catch (AggregateException ag_ex)
                    {
                        // Wait wraps whatever the drain threw, such as a reset by the remote device.
                        logger.Debug("Discarding startup data failed. Channel was probably closed by remote device.", ag_ex);
                        CloseAndDisposeActiveConnection();
                        ConnectionState = ChannelState.Fault;
                    }
                }
            }
            catch (SocketException e)
            {
                lastError = e.ErrorCode;

                UpdateStatusText("Unable to open connection");

                SocketError error = e.SocketErrorCode;
                // The name of the socket error is upper-cased, so a refused connection becomes
                // IP_CONNECTIONREFUSED.
                context.CommunicationChannelErrorCode = "IP_" + error.ToString().ToUpper(CultureInfo.InvariantCulture);
                ConnectionState = ChannelState.Fault;

                logger.Debug(e);
            }

            // Fault from any branch is turned into Closed here, so after this method the state is
            // always Open or Closed.
            if (ConnectionState == ChannelState.Open)
            {
                retVal = true;
            }
            else
            {
                ConnectionState = ChannelState.Closed;
            }

            return retVal;
        }

        /// <summary>
        /// Releases the stream and clears the field, leaving the TcpClient open; the null checks
        /// let it run when no stream is held.
        /// </summary>
        private void CloseAndDisposeActiveConnection()
        {
            this.activeConnection?.Close();
            this.activeConnection?.Dispose();
            this.activeConnection = null;
        }

        /// <summary>
        /// Returns 0 when no stream is held; unlike ReadAsync it does not check Connected first.
        /// </summary>
        public override int Read(byte[] buffer, int offset, int count)
        {
            return this.activeConnection?.Read(buffer, offset, count) ?? 0;
        }

        /// <summary>
        /// Returns the bytes read, or 0 when there is no stream, the connection was lost, or a
        /// socket or disposal error ended it; other exceptions are logged and rethrown.
        /// </summary>
        public override async Task<int> ReadAsync(Memory<byte> buffer, CancellationToken cancellationToken)
        {
            if (this.activeConnection == null)
            {
                return 0;
            }

            // Connected reflects the socket as of its last operation, so this catches a drop that
            // has already been seen; the stream is released and the state set to Closed.
            if (!this.tcpClient.Connected)
            {
                logger.Debug("ReadAsync - We are no longer connected.");
                ConnectionState = ChannelState.Closed;
                this.CloseAndDisposeActiveConnection();
                return 0;
            }

            try
            {
                return await this.activeConnection.ReadAsync(buffer, cancellationToken);
            }
            catch (System.IO.IOException ioe)
            {
                // Only an IOException wrapping a SocketException faults the channel; any other one
                // falls through to return 0 and keeps the stream.
                var se = ioe.InnerException as SocketException;
                if (se != null)
                {
                    logger.DebugFormat("ReadAsync - Caught socket exception with code {0} - {1}", se.Message, se.SocketErrorCode);
                    if (this.CurrentContext != null)
                    {
                        CurrentContext.CommunicationChannelErrorCode = "IP_" + se.SocketErrorCode.ToString().ToUpper(CultureInfo.InvariantCulture);
                    }

                    ConnectionState = ChannelState.Fault;

                    CloseAndDisposeActiveConnection();
                }
            }
            catch (ObjectDisposedException ode)
            {
                // The object could become disposed while we are in the process of attempting a read operation
                if ((ConnectionState != ChannelState.Closing) && (ConnectionState != ChannelState.Closed))
                {
                    // Outside Closing and Closed the disposal did not come from InternalClose, so
                    // it is reported and the stream released.
                    logger.Error("ReadAsync - Network Stream has been disposed. This is unexpected.", ode);
                    if (this.CurrentContext != null)
                    {
                        CurrentContext.CommunicationChannelErrorCode = "IP_DISPOSED";
                    }

                    CloseAndDisposeActiveConnection();
                }
            }
            catch (Exception e)
            {
                logger.Error("ReadAsync - Unhandled exception while reading from network stream.", e);
                throw;
            }

            return 0;
        }

        /// <summary>
        /// Does nothing without a stream and releases the stream after a detected disconnect;
        /// errors from the stream itself reach the caller.
        /// </summary>
        public override void Write(byte[] buffer, int offset, int count)
        {
            if (activeConnection == null)
            {
                return;
            }
            
            if (!this.tcpClient.Connected)
            {
                logger.Debug("WriteAsync - We are no longer connected.");
                ConnectionState = ChannelState.Closed;
                this.CloseAndDisposeActiveConnection();
                return;
            }

            activeConnection.Write(buffer, offset, count);
        }

        /// <summary>
        /// Follows the same steps as ReadAsync: a quiet return without a stream or connection,
        /// Fault plus an IP_ code for a socket IOException, and a rethrow of anything unexpected.
        /// </summary>
        public override async Task WriteAsync(Memory<byte> buffer, CancellationToken cancellationToken)
        {
            if (activeConnection == null)
            {
                return;
            }
            
            if (!this.tcpClient.Connected)
            {
                logger.Debug("WriteAsync - We are no longer connected.");
                ConnectionState = ChannelState.Closed;
                this.CloseAndDisposeActiveConnection();
                return;
            }

            try
            {
                await activeConnection.WriteAsync(buffer, cancellationToken);
            }
            catch (System.IO.IOException ioe)
            {
                var se = ioe.InnerException as SocketException;
                if (se != null)
                {
                    logger.DebugFormat("WriteAsync - Caught socket exception with code {0} - {1}", se.Message, se.SocketErrorCode);
                    CurrentContext.CommunicationChannelErrorCode = "IP_" + se.SocketErrorCode.ToString().ToUpper(CultureInfo.InvariantCulture);

                    ConnectionState = ChannelState.Fault;

                    CloseAndDisposeActiveConnection();
                }
            }
            catch (ObjectDisposedException ode)
            {
                // The object could become disposed while we are in the process of attempting a write operation
                if ((ConnectionState != ChannelState.Closing) && (ConnectionState != ChannelState.Closed))
                {
                    logger.Error("WriteAsync - Network Stream has been disposed. This is unexpected.", ode);
                    CurrentContext.CommunicationChannelErrorCode = "IP_DISPOSED";

                    activeConnection.Close();
                    await activeConnection.DisposeAsync();
                    activeConnection = null;
                }
            }
            catch (Exception e)
            {
                logger.Error("WriteAsync - Unhandled exception while writing to network stream.", e);
                throw;
            }
        }

        /// <summary>
        /// 0 when no open or close has failed since the last RefreshSettings.
        /// </summary>
        public int LastErrorCode
        {
            get
            {
                return lastError;
            }
        }

        /// <summary>
        /// Shows the configured host and port, e.g. "devhost Port 4000", not any override passed to
        /// InternalOpen.
        /// </summary>
        public override string ToString()
        {
            return string.Format(CultureInfo.CurrentCulture, "{0} Port {1}", channelSettings.Host, channelSettings.Port);
        }

        public void Dispose()
        {
            tcpClient?.Dispose();
            this.activeConnection?.Dispose();
            GC.SuppressFinalize(this);
        }
    }
}
