/*
 * The listener of the ADR protocol: while started it reads the channel, takes the frames out of
 * what arrives (framing and messages as set out at the top of AdrSend) and raises the event of
 * each message. Bytes outside frames go on through UnprocessedData (the text streams of the
 * monitors); a frame whose length or checksum is wrong is reported through OnBadMessage.
 */
using System;
using System.IO;
using System.Linq;
using System.Text;
using DorriVia.Binary;
using log4net;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollection.ADR
{
    /// <summary>
    /// Each good frame goes from ProcessRawData to Dispatch, which picks the event by command
    /// letter. The answers for setup objects, data settings, directories and the event recorder
    /// each have their own decoder lower down, which reads the data's first octet to choose the
    /// event.
    /// </summary>
    public class AdrListener : ProtocolListenerBase, IAdrListener
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(AdrListener));

        public AdrListener(IStreamBasedChannel channel)
            : base(channel)
        {
        }

        public event EventHandler<AdrUILineEventArgs> OnUILine;
        public event EventHandler<CommunicationEventArgs> OnUIOff;
        public event EventHandler<AdrUICursorPositionEventArgs> OnUICursorPosition;
        public event EventHandler<AdrUICursorTypeEventArgs> OnUICursorType;
        /// <summary>
        /// This is raised both for a setup object read with data and for the firmware-version
        /// answer, so a subscriber cannot tell the two apart from this event alone.
        /// </summary>
        public event EventHandler<EventArgs<byte[]>> OnSetupObjectData;
        /// <summary>
        /// This is raised for an 'N' frame. SetupObjectAnswer also raises it when a setup-object
        /// result is none of the three it knows; the data is then 'x', so the refused letter is the
        /// setup object's.
        /// </summary>
        public event EventHandler<CommunicationEventArgs> OnNegack;
        /// <summary>
        /// There are three sources: a frame that fails length or checksum, a known message whose
        /// data is too short to decode, and a letter Dispatch does not handle.
        /// </summary>
        public event EventHandler<BadMessageEventArgs> OnBadMessage;
        public event EventHandler<AdrSetObjectStatusEventArgs> OnSetSetupObjectResponse;
        public event EventHandler<DirectoryEntryBaseEventArgs> OnDirectoryEntry;
        public event EventHandler OnBadDirectoryEntry;
        public event EventHandler OnEndOfDirectory;
        public event EventHandler<AdrOpenFileEventArgs> OnOpenFile;
        public event EventHandler<AdrFileBlockEventArgs> OnFileBlock;
        public event EventHandler<CommunicationEventArgs> OnFileDownloaded;
        public event EventHandler<AdrFileAttributesEventArgs> OnFileAttributes;
        public event EventHandler<CommunicationEventArgs> OnVirtualKeyResponse;
        public event EventHandler<CommunicationEventArgs> OnMonitorResponse;
        public event EventHandler OnCommunicationsClosed;
        public event EventHandler<DataSettingEventArgs> OnDataSetting;
        public event EventHandler<DateTimeEventArgs> OnDateTime;
        public event EventHandler<CommunicationEventArgs> OnDateTimeSet;
        public event EventHandler<CommunicationEventArgs> OnFileDeleted;
        public event EventHandler<SabreUiEventArgs> SabreUiLineUpdate;
        public event EventHandler<SabreCursorEventArgs> SabreUiCursorUpdate;
        public event EventHandler<EventRecorderStateEventArgs> EventRecorderStateResponse;
        public event EventHandler<EventArgs<int>> EventRecorderNumberOfEventsResponse;
        public event EventHandler EventRecorderRecordingStopped;
        public event EventHandler EventRecorderRecordingStarted;
        public event EventHandler<SensorEventArgs> EventRecorderEventsRetrieved;
        public event EventHandler<EventArgs<float>> EventRecorderBatteryVoltageResponse;
        public event EventHandler EventRecorderEraseAllStarted;
        public event EventHandler<EventArgs<EventRecorderQueue>> EventFileEraseStarted;
        public event EventHandler EventQueuesFlushed;
        public event EventHandler<EventArgs<uint>> EventRecorderSerialNumberResponse;
        public event EventHandler<EventArgs<float>> EventRecorderFreeMemoryResponse;
        public event EventHandler<EventArgs<byte[]>> EventRecorderFlashInformationResponse;
        public event EventHandler<EventArgs<int>> EventRecorderFrequencyInformationResponse;
        public event EventHandler<EventArgs<float>> EventRecorderMCUVoltageResponse;
        public event EventHandler<EventArgs<UploadFileRequest>> UploadDataRequested;
        /// <summary>
        /// This is raised right after OnNegack, and only when the refused letter is the upload
        /// letter.
        /// </summary>
        public event EventHandler<EventArgs> FileUploadRejected;

        /// <summary>
        /// Each pass takes at most one frame from the front of data. The return value is the
        /// unfinished frame left at the end, or null when every byte was used.
        /// </summary>
        protected override byte[] ProcessRawData(byte[] rawData)
        {
            var data = rawData;
            while (data.Length > 0)
            {
                var found = AdrFrame.TryTake(data, out var skipped, out var consumed, out var frame, out var letter);
                if (skipped > 0)
                {
                    // Bytes before the next frame are handed on before that frame is dispatched,
                    // so text and messages stay in the order they arrived.
                    base.ProcessRawData(data.Take(skipped).ToArray());
                }

                if (!found)
                {
                    // Keep a frame begun but not yet complete.
                    return data.Skip(skipped).ToArray();
                }

                data = data.Skip(consumed).ToArray();
                // A frame that was found but came back null failed its length or checksum. Its
                // bytes are already cut off, so the loop moves on to whatever follows it.
                if (frame == null)
                {
                    _logger.DebugFormat("Bad message '{0}' received.", letter);
                    OnBadMessage.Raise(this, new BadMessageEventArgs(letter.ToString()), true);
                    continue;
                }

                // Index and argument errors come from data too short for its message, and they
                // become a bad message instead of stopping the loop. The rest of the buffer is
                // still processed.
                try
                {
                    Dispatch(frame);
                }
                catch (Exception e) when (e is IndexOutOfRangeException || e is ArgumentException)
                {
                    _logger.Debug($"Message '{letter}' could not be read.", e);
                    OnBadMessage.Raise(this, new BadMessageEventArgs(letter.ToString()), true);
                }
            }

            return null;
        }

        private void Dispatch(byte[] frame)
        {
            var letter = ((char)frame[AdrProtocolConstants.CommandCharOffset]).ToString();
            // The two octets are read most significant first; for example, 0x01 0x2C gives 300.
            long comId = (frame[AdrProtocolConstants.MessageCommunicationIdOffset] << 8) | frame[AdrProtocolConstants.MessageCommunicationIdOffset + 1];
            // This drops the six header octets and the two checksum octets, so a 12-octet frame
            // yields 4 data octets and a minimum-length frame yields none.
            var data = frame.Skip(AdrProtocolConstants.MessageDataOffset).Take(frame.Length - AdrProtocolConstants.MinimumMessageLength).ToArray();
            var message = new CommunicationEventArgs(comId, letter, data);

            switch (letter)
            {
                case AdrCommandLetterConstants.NEGACK:
                    OnNegack.Raise(this, message, true);
                    // data[0] is the letter the unit refused. A refused 'P' is also reported as
                    // FileUploadRejected.
                    if (data.Length > 0 && ((char)data[0]).ToString() == AdrCommandLetterConstants.UPLOAD_FILE)
                    {
                        FileUploadRejected.Raise(this, EventArgs.Empty, true);
                    }

                    break;
                case AdrCommandLetterConstants.FIRMWARE_VERSION:
                    // The version text comes back as the message's data.
                    OnSetupObjectData.Raise(this, new EventArgs<byte[]>(data), true);
                    break;
                case AdrCommandLetterConstants.SETUP_OBJECT:
                    SetupObjectAnswer(comId, data);
                    break;
                case AdrCommandLetterConstants.MONITOR:
                    OnMonitorResponse.Raise(this, message, true);
                    break;
                case AdrCommandLetterConstants.DATA_SETTING:
                    DataSettingAnswer(data);
                    break;
                case AdrCommandLetterConstants.WRITE_DATE_TIME:
                    OnDateTimeSet.Raise(this, message, true);
                    break;
                case AdrCommandLetterConstants.DIRECTORY:
                    DirectoryAnswer(data);
                    break;
                case AdrCommandLetterConstants.OPEN_FILE:
                    OnOpenFile.Raise(this, new AdrOpenFileEventArgs(comId, data.ToUInt32(0, 4)), true);
                    break;
                case AdrCommandLetterConstants.FILE_BLOCK:
                    // An answer of exactly 4 octets is just an offset with no bytes, which means
                    // the end of the file. A longer answer is the offset followed by the block.
                    if (data.Length == 4)
                    {
                        OnFileDownloaded.Raise(this, message, true);
                    }
                    else
                    {
                        OnFileBlock.Raise(this, new AdrFileBlockEventArgs(comId, data.ToUInt32(0, 4), data.Skip(4).ToArray()), true);
                    }

                    break;
                case AdrCommandLetterConstants.FILE_ATTRIBUTES:
                    // The layout is [medium][attributes (2)][name]. The name runs from octet 3 to
                    // the end, and trailing NUL padding is trimmed.
                    OnFileAttributes.Raise(this, new AdrFileAttributesEventArgs(comId, data[0], Encoding.ASCII.GetString(data, 3, data.Length - 3).TrimEnd('\0'),
                        (FileAttribute)data.ToUInt16(1, 2)), true);
                    break;
                case AdrCommandLetterConstants.DELETE_FILE:
                    OnFileDeleted.Raise(this, message, true);
                    break;
                case AdrCommandLetterConstants.VIRTUAL_KEY:
                    OnVirtualKeyResponse.Raise(this, message, true);
                    break;
                case AdrCommandLetterConstants.UPLOAD_FILE:
                    // The first 4 octets are the offset the unit wants next and the next 2 are the
                    // count; a count of 0 ends the upload.
                    UploadDataRequested.Raise(this, new EventArgs<UploadFileRequest>(new UploadFileRequest(data.ToUInt32(0, 4), data.ToUInt16(4, 2))), true);
                    break;
                case AdrCommandLetterConstants.CLOSE_COMMUNICATIONS:
                    OnCommunicationsClosed.Raise(this, EventArgs.Empty, true);
                    break;
                case AdrCommandLetterConstants.EVENT_RECORDER:
                    EventRecorderAnswer(comId, data);
                    break;
                case AdrCommandLetterConstants.UI_LINE:
                    // data[0] is the screen line and the rest is its ASCII text; an empty data
                    // array throws here and is reported as a bad message.
                    OnUILine.Raise(this, new AdrUILineEventArgs(comId, data[0], Encoding.ASCII.GetString(data, 1, data.Length - 1)), true);
                    break;
                case AdrCommandLetterConstants.UI_CURSOR_POSITION:
                    OnUICursorPosition.Raise(this, new AdrUICursorPositionEventArgs(comId, data[0], data[1]), true);
                    break;
                case AdrCommandLetterConstants.UI_CURSOR_TYPE:
                    OnUICursorType.Raise(this, new AdrUICursorTypeEventArgs(comId, (UICursorType)data[0]), true);
                    break;
                case AdrCommandLetterConstants.UI_OFF:
                    OnUIOff.Raise(this, message, true);
                    break;
                case AdrCommandLetterConstants.SABRE_UI_LINE:
                    SabreUiLineUpdate.Raise(this, new SabreUiEventArgs(comId, data[0], Encoding.ASCII.GetString(data, 1, data.Length - 1)), true);
                    break;
                case AdrCommandLetterConstants.SABRE_UI_CURSOR:
                    // The Sabre cursor message packs row, column and cursor type into three octets
                    // in a single message.
                    SabreUiCursorUpdate.Raise(this, new SabreCursorEventArgs(comId, data[0], data[1], (SabreCursorType)data[2]), true);
                    break;
                // A letter that is not listed is reported the same way as a bad frame, through
                // OnBadMessage.
                default:
                    _logger.DebugFormat("Message '{0}' is not one of the protocol's.", letter);
                    OnBadMessage.Raise(this, new BadMessageEventArgs(letter), true);
                    break;
            }
        }

        /// <summary>
        /// data[0] (the direction) is not read, and data[1] picks the result. With
        /// SucceededWithData the object starts at octet 2; Succeeded and Failed carry no object and
        /// go out as a set status.
        /// </summary>
        private void SetupObjectAnswer(long comId, byte[] data)
        {
            var result = (SetObjectResult)data[1];
            switch (result)
            {
                case SetObjectResult.SucceededWithData:
                    OnSetupObjectData.Raise(this, new EventArgs<byte[]>(data.Skip(2).ToArray()), true);
                    break;
                case SetObjectResult.Succeeded:
                case SetObjectResult.Failed:
                    OnSetSetupObjectResponse.Raise(this, new AdrSetObjectStatusEventArgs(comId, result == SetObjectResult.Succeeded), true);
                    break;
                default:
                    // Any other result is reported as a refusal of 'x'. An AdrGetObjectTask
                    // waiting on it therefore marks the object as unsupported and fails.
                    OnNegack.Raise(this, new CommunicationEventArgs(comId, AdrCommandLetterConstants.NEGACK, new[] { (byte)'x' }), true);
                    break;
            }
        }

        /// <summary>
        /// data[0] picks the setting. For DateTime, the next 7 octets are decoded as the clock. For
        /// any other setting, the next 4 octets are a value in thousandths, so 12345 becomes
        /// 12.345.
        /// </summary>
        private void DataSettingAnswer(byte[] data)
        {
            var setting = (ReadDataSetting)data[0];
            if (setting == ReadDataSetting.DateTime)
            {
                OnDateTime.Raise(this, new DateTimeEventArgs(new AdrRtc(new MemoryStream(data, 1, 7)).Date), true);
            }
            else
            {
                OnDataSetting.Raise(this, new DataSettingEventArgs(setting, data.ToInt32(1, 4) / 1000.0), true);
            }
        }

        private void DirectoryAnswer(byte[] data)
        {
            // Any non-zero first octet ends the listing; only 0 means an entry follows.
            if (data[0] != 0)
            {
                OnEndOfDirectory.Raise(this, EventArgs.Empty, true);
                return;
            }

            // The entry starts after the flag octet. A null result means the entry could not be
            // read, which raises OnBadDirectoryEntry instead of a directory entry.
            var entry = AdrDirectoryEntryEventArgs.FromEntry(data, 1);
            if (entry == null)
            {
                OnBadDirectoryEntry.Raise(this, EventArgs.Empty, true);
            }
            else
            {
                OnDirectoryEntry.Raise(this, entry, true);
            }
        }

        /// <summary>
        /// data[0] is the sub-command, and values holds the octets after it. In GetState, a
        /// progress of 255 means no erase is under way: [state][3][40] gives 3 active sensors and
        /// 40 percent.
        /// </summary>
        private void EventRecorderAnswer(long comId, byte[] data)
        {
            var values = data.Skip(1).ToArray();
            switch ((EventSubCommands)data[0])
            {
                case EventSubCommands.GetState:
                    EventRecorderStateResponse.Raise(this, new EventRecorderStateEventArgs(comId, (EventRecorderMemoryState)values[0], values[1],
                        values[2] == 255 ? (double?)null : values[2]), true);
                    break;
                case EventSubCommands.StopRecording:
                    EventRecorderRecordingStopped.Raise(this, EventArgs.Empty, true);
                    break;
                case EventSubCommands.StartRecording:
                    EventRecorderRecordingStarted.Raise(this, EventArgs.Empty, true);
                    break;
                case EventSubCommands.FlushBuffers:
                    EventQueuesFlushed.Raise(this, EventArgs.Empty, true);
                    break;
                case EventSubCommands.GetNumberOfEvents:
                    EventRecorderNumberOfEventsResponse.Raise(this, new EventArgs<int>(values.ToInt32(0, 4)), true);
                    break;
                case EventSubCommands.GetFirstEvents:
                case EventSubCommands.GetNextEvents:
                    // Both first and next answers share one layout: offset (4), count (2), then
                    // the raw event bytes.
                    EventRecorderEventsRetrieved.Raise(this, new SensorEventArgs(comId, values.ToInt32(0, 4), values.ToUInt16(4, 2), values.Skip(6).ToArray()), true);
                    break;
                case EventSubCommands.EraseAll:
                case EventSubCommands.EraseAllFiles:
                    EventRecorderEraseAllStarted.Raise(this, EventArgs.Empty, true);
                    break;
                case EventSubCommands.EraseFile:
                    EventFileEraseStarted.Raise(this, new EventArgs<EventRecorderQueue>((EventRecorderQueue)values[0]), true);
                    break;
                case EventSubCommands.GetBatteryVoltage:
                    // Voltages and free memory arrive in thousandths; 3300 gives 3.3.
                    EventRecorderBatteryVoltageResponse.Raise(this, new EventArgs<float>(values.ToInt32(0, 4) / 1000f), true);
                    break;
                case EventSubCommands.GetFreeMemory:
                    EventRecorderFreeMemoryResponse.Raise(this, new EventArgs<float>(values.ToInt32(0, 4) / 1000f), true);
                    break;
                case EventSubCommands.DeviceSerialNumber:
                    EventRecorderSerialNumberResponse.Raise(this, new EventArgs<uint>(values.ToUInt32(0, 4)), true);
                    break;
                case EventSubCommands.GetFullScaleVoltage:
                    EventRecorderMCUVoltageResponse.Raise(this, new EventArgs<float>(values.ToInt32(0, 4) / 1000f), true);
                    break;
                case EventSubCommands.GetFlashManufacturerId:
                    EventRecorderFlashInformationResponse.Raise(this, new EventArgs<byte[]>(values), true);
                    break;
                case EventSubCommands.GetLSEtoHSEFrequencyRatio:
                    EventRecorderFrequencyInformationResponse.Raise(this, new EventArgs<int>(values.ToInt32(0, 4)), true);
                    break;
                // An unhandled sub-command is only logged. Unlike an unknown letter, it raises no
                // bad-message event.
                default:
                    _logger.DebugFormat("Event recorder answer {0} is not handled.", data[0]);
                    break;
            }
        }
    }
}
