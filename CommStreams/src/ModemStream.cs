/*
 * Makes and ends a dial-up link through a Hayes (AT) modem on the serial port BasePort, which the
 * modem channel reads and writes. Open opens the port, initializes the modem (echo off, verbose
 * result codes and auto-answer on or off, or instead the user's init string when there is one,
 * answered by OK within ModemResponseTimeout ms) and dials the number, waiting DialupTimeout seconds for CONNECT; with
 * no number and ReceiveCalls set it waits as long for an incoming call to connect. Result codes are
 * read by a ModemListener that runs only while commands are exchanged, so after CONNECT every byte
 * belongs to the device. Close escapes to command mode ("+++" after a guard second), hangs up,
 * sends the after-disconnect string, waits DelayAfterClose ms and closes the port. Each step is
 * reported through OnStateChanged.
 */
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using log4net;

namespace Tormera.Communications
{
    public class ModemStream : IDisposable
    {
        private static readonly TimeSpan GuardTime = TimeSpan.FromSeconds(1);

        private static readonly ModemResponse[] DialFailures =
        {
            ModemResponse.Busy, ModemResponse.Error, ModemResponse.NoAnswer, ModemResponse.NoCarrier, ModemResponse.NoDialTone
        };

        private readonly ILog _logger = LogManager.GetLogger(typeof(ModemStream));
        private readonly ModemChannel _channel;
        private readonly ModemSend _send;
        private readonly ModemListener _listener;
        private readonly TrackableLock _listenerLock = new TrackableLock();
        private readonly BlockingCollection<ModemResponseEventArgs> _responses = new BlockingCollection<ModemResponseEventArgs>();
        private bool _disposed;

        public ModemStream(ModemChannel channel)
        {
            _channel = channel;
            BasePort = new SerialPort();
            _send = new ModemSend(channel);
            _listener = new ModemListener(channel);
            _listener.OnModemResponse += (s, e) => _responses.Add(e);
        }

        public event EventHandler<ModemStateEventArgs> OnStateChanged;

        /// <summary>
        /// The serial port the modem is attached to.
        /// </summary>
        public SerialPort BasePort { get; }

        public ModemState State { get; private set; } = ModemState.Idle;

        /// <summary>
        /// True from CONNECT until Close.
        /// </summary>
        public bool IsOpen { get; private set; }

        /// <summary>Seconds to wait for CONNECT after dialling.</summary>
        public long DialupTimeout { get; set; }

        public string InitString { get; set; }

        public string InitStringAutoAnswerOn { get; set; }

        public string InitStringAutoAnswerOff { get; set; }

        public string InitStringEchoOff { get; set; }

        public string InitStringResultCodes { get; set; }

        /// <summary>Sent to the modem after hanging up.</summary>
        public string AfterDisconnect { get; set; }

        /// <summary>Milliseconds to wait for the modem to answer a command.</summary>
        public long ModemResponseTimeout { get; set; }

        /// <summary>Milliseconds to wait after hanging up.</summary>
        public int DelayAfterClose { get; set; }

        /// <summary>Milliseconds to wait after CONNECT before the link is used.</summary>
        public int DelayAfterConnect { get; set; }

        public long InactivityTimeout { get; set; }

        /// <summary>Whether the modem answers incoming calls.</summary>
        public bool ReceiveCalls { get; set; }

        public bool Open(CommunicationsConnectionContext context, string phoneNumber)
        {
            SetState(ModemState.Initializing, Resource.ModemStateInitializing);

            var settings = (RS232ChannelSettings)_channel.Settings;
            try
            {
                if (BasePort.IsOpen) BasePort.Close();
                _channel.ApplySettings(BasePort, settings.Port, settings.BaudRate);
                BasePort.Open();
                BasePort.DiscardInBuffer();
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException || e is ArgumentException || e is InvalidOperationException)
            {
                _logger.Debug($"Unable to open modem port {BasePort.PortName}.", e);
                SetState(ModemState.Failed, string.Format(CultureInfo.CurrentCulture, Resource.ModemStatePortUnavailable, BasePort.PortName));
                return false;
            }

            DiscardResponses();
            _listener.Start(_listenerLock);
            try
            {
                // A user's init string stands in for the default ones.
                var initString = string.IsNullOrEmpty(InitString)
                    ? InitStringEchoOff + InitStringResultCodes + (ReceiveCalls ? InitStringAutoAnswerOn : InitStringAutoAnswerOff)
                    : InitString;
                if (!Command(() => _send.InitializeModem(initString)))
                {
                    return Fail(Resource.ModemStateNoResponse);
                }

                ModemResponseEventArgs result;
                if (!string.IsNullOrEmpty(phoneNumber))
                {
                    SetState(ModemState.Dialing, string.Format(CultureInfo.CurrentCulture, Resource.ModemStateDialing, phoneNumber));
                    if (!_send.DialNumber(phoneNumber)) return Fail(Resource.ModemStateNoResponse);
                }
                else if (ReceiveCalls)
                {
                    SetState(ModemState.WaitingForCall, Resource.ModemStateWaitingForCall);
                }
                else
                {
                    return Fail(Resource.ModemStateNoNumber);
                }

                result = WaitFor(r => r == ModemResponse.Connect || DialFailures.Contains(r), TimeSpan.FromSeconds(DialupTimeout));
                if (result == null || result.Value != ModemResponse.Connect)
                {
                    return Fail(result?.FullResponse ?? Resource.ModemStateNoResponse);
                }

                StopListening();
                if (DelayAfterConnect > 0) Thread.Sleep(DelayAfterConnect);

                IsOpen = true;
                SetState(ModemState.Connected, string.Format(CultureInfo.CurrentCulture, Resource.ModemStateConnected, result.FullResponse));
                return true;
            }
            finally
            {
                StopListening();
            }
        }

        public void Close()
        {
            if (BasePort.IsOpen)
            {
                if (IsOpen)
                {
                    SetState(ModemState.HangingUp, Resource.ModemStateHangingUp);
                    DiscardResponses();
                    _listener.Start(_listenerLock);
                    try
                    {
                        Thread.Sleep(GuardTime);
                        Command(() => _send.SendCommandMode());
                        Command(() => _send.HangUp());
                        if (!string.IsNullOrEmpty(AfterDisconnect))
                        {
                            Command(() => _send.InitializeModem(AfterDisconnect));
                        }
                    }
                    finally
                    {
                        StopListening();
                    }

                    if (DelayAfterClose > 0) Thread.Sleep(DelayAfterClose);
                }

                try
                {
                    BasePort.Close();
                }
                catch (IOException e)
                {
                    _logger.Debug("Fault while closing modem port.", e);
                }
            }

            IsOpen = false;
            SetState(ModemState.Idle, Resource.ModemStateIdle);
        }

        /// <summary>
        /// Sends one command and waits for its OK (false on ERROR or no answer in time).
        /// </summary>
        private bool Command(Func<bool> send)
        {
            DiscardResponses();
            if (!send()) return false;

            var response = WaitFor(r => r == ModemResponse.Ok || r == ModemResponse.Error, TimeSpan.FromMilliseconds(ModemResponseTimeout));
            return response?.Value == ModemResponse.Ok;
        }

        private ModemResponseEventArgs WaitFor(Func<ModemResponse, bool> isAnswer, TimeSpan timeout)
        {
            var until = DateTime.UtcNow + timeout;
            while (true)
            {
                var remaining = until - DateTime.UtcNow;
                if (remaining <= TimeSpan.Zero || !_responses.TryTake(out var response, remaining))
                {
                    _logger.Debug("No answer from the modem in time.");
                    return null;
                }

                if (isAnswer(response.Value)) return response;
            }
        }

        private bool Fail(string reason)
        {
            _logger.DebugFormat("Modem connection failed: {0}", reason);
            StopListening();
            try
            {
                BasePort.Close();
            }
            catch (IOException e)
            {
                _logger.Debug("Fault while closing modem port.", e);
            }

            SetState(ModemState.Failed, string.Format(CultureInfo.CurrentCulture, Resource.ModemStateFailed, reason));
            return false;
        }

        private void StopListening()
        {
            _listener.Stop(_listenerLock);
            _listener.WaitForAsynchronousOperations();
        }

        private void DiscardResponses()
        {
            while (_responses.TryTake(out _))
            {
            }
        }

        private void SetState(ModemState state, string description)
        {
            State = state;
            OnStateChanged?.Invoke(this, new ModemStateEventArgs(description, state));
        }

        public override string ToString()
        {
            return string.Format(CultureInfo.CurrentCulture, Resource.ModemDescription, BasePort.PortName);
        }

        public void Dispose()
        {
            if (_disposed) return;
            _disposed = true;

            Close();
            BasePort.Dispose();
            _responses.Dispose();
            GC.SuppressFinalize(this);
        }
    }
}
