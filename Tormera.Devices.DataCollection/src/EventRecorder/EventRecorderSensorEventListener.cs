using System;
using System.Linq;
using log4net;
using Tormera.Common;
using Tormera.Communications;

using System.Text.RegularExpressions;
using System.Text;

namespace Tormera.Devices.DataCollection.EventRecorder
{
    /// <summary>
    /// Protocol listener that parses data received from event recorder protocol due to sensor events.
    /// Removes data received in between event data messages for processing with other listeners.
    /// </summary>
    public class EventRecorderSensorEventListener : IProtocolListener2
    {
        public event EventHandler<EventArgs<byte[]>> UnprocessedData;

        public Action<EventRecorderSensorEventInfo> OnSensorEvent { get; set; }

        private const int EventMessageLength = 19;
        private static readonly Regex SensorEventRegex = new Regex("[0-9A-F]{2}[^v]_[0-9]{2}:[0-9]{2}:[0-9]{2}\\.[0-9]{6}");

        private readonly ILog _logger = LogManager.GetLogger(typeof (EventRecorderSensorEventListener));
        private readonly VerboseDump _verboseDump = new VerboseDump("EventRecorderSensorEventListener Received Data : {0}");

        // index of data indicating possible start of a message
        private int _possibleMessageStart = -1;
        // index of data where message starts
        private int _messageStart = -1;
        // index of data where message ends
        private int _messageEnd = -1;
        // data to be processed (processing occurs on itself)
        private byte[] _dataToProcess = Array.Empty<byte>();

        public void ProcessData(byte[] newData)
        {
            _verboseDump.Dump(newData);
            _dataToProcess = _dataToProcess.Concat(newData).ToArray();

            LocateEventMessage(_dataToProcess);

            while (true)
            {
                // no message defined in the byte stream
                if (_messageStart < 0)
                {
                    // read bytes before we saw possible beginning of message
                    // or the whole stream (if no possible start exists) and 
                    // send it along as not processed data
                    int numberOfBytesBeforeMessageStart = _possibleMessageStart > -1
                        ? _possibleMessageStart
                        : _dataToProcess.Length;

                    SendAsNotProcessed(numberOfBytesBeforeMessageStart);
                }

                // message was defined and the new message starts at
                // some place other than the beginning of the byte stream
                if (_messageStart > 0)
                {
                    // send data before the message starts as not processed
                    SendAsNotProcessed(_messageStart);
                    _messageEnd -= _messageStart;
                    _messageStart = 0;
                }

                // message defined, the end of the message has been verified
                if (_messageStart == 0 && _messageEnd > _messageStart)
                {
                    // send message as processed
                    CallOnSensorEventForCurrentMessage();

                    // look for another message in the rest of the data
                    _dataToProcess = _dataToProcess.Skip(_messageEnd + 1).ToArray();
                    LocateEventMessage(_dataToProcess);

                    // no more data accumulated
                    if (_messageEnd < 0)
                        return;
                }

                // check if we have verified more than one message
                if (_messageStart > 0) continue;
                break; // if not, exit the loop 
            }
        }

        private void SendAsNotProcessed(int numberOfBytes)
        {
            if (numberOfBytes > 0)
            {
                if (UnprocessedData != null)
                {
                    var bytes = new byte[numberOfBytes];
                    Array.Copy(_dataToProcess, 0, bytes, 0, numberOfBytes);
                    UnprocessedData(this, GenericEventArgs.CreateFrom(bytes));
                }
            }
            _dataToProcess = _dataToProcess.Skip(numberOfBytes).ToArray();
        }

        private void CallOnSensorEventForCurrentMessage()
        {
            if (OnSensorEvent == null)
                return;

            int eventId = Convert.ToInt32(Encoding.ASCII.GetString(_dataToProcess.Take(2).ToArray()), 16);
            _logger.DebugFormat("Saw sensor event: {0:X2}", eventId);
            OnSensorEvent(new EventRecorderSensorEventInfo(eventId));
        }

        private void LocateEventMessage(byte[] data)
        {
            int i = 0;
            _messageStart = -1;
            _messageEnd = -1;

            // find message in rest of data
            while (i < data.Length)
            {
                // locate the possible start of an event message
                _possibleMessageStart = -1;
                while (i < data.Length && !data[i].IsHexCharacter())
                {
                    ++i;
                }

                if (i < data.Length)
                    _possibleMessageStart = i;

                // check if there are enough bytes to read an event
                if (data.Length <= i + EventMessageLength)
                    return;

                if (SensorEventRegex.IsMatch(Encoding.ASCII.GetString(data.Skip(i).Take(EventMessageLength).ToArray())) == false)
                {
                    // event message isn't a sensor event, skip this byte and check if the next one is part of event message
                    ++i;
                    continue;
                }

                // save the start point
                _messageStart = i;

                // look for the end of the message
                for (int sp = _messageStart+EventMessageLength; sp < data.Length; ++sp)
                {
                    if (data[sp] != Convert.ToByte('\n'))
                        continue;

                    // save the end point
                    _messageEnd = sp;
                    break;
                }
                return;
            }
        }
    }
    public class EventRecorderSensorEventInfo
    {
        internal EventRecorderSensorEventInfo(int eventId)
        {
            EventId = eventId;
        }
        public int EventId { get; private set; }
    }
}
