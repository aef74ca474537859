/*
 * The sender of the ADR protocol, which the ADR 1000-3000, ADR 3500 and Sabre counters speak on
 * a stream channel (serial, TCP, modem, USB). AdrListener reads the answers; the stand-in counter
 * in stubs/AdrCounter answers as set out here.
 *
 * FRAME (AdrProtocolConstants)
 *   0      start marker STX (0x02)
 *   1      command letter (AdrCommandLetterConstants)
 *   2-3    length of the whole frame, 8 to 4096
 *   4-5    communication id: the unit's ComId (1-255 for an ADR 1000/2000, up to 65535 for an
 *          RTU); an answer carries the id of the unit that answers
 *   6-     data
 *   last 2 checksum: the sum, modulo 65536, of the bytes from the letter to the end of the data
 *   Every number of more than one octet, here and in the data, goes most significant first.
 *   After the start marker, a byte 0x02 or 0x10 is sent as 0x10 followed by the byte XOR 0x20,
 *   so that STX only ever starts a frame; length and checksum are those of the unescaped frame.
 *   A sender with a MessagePrefix (the ADR 3500 and Sabre: three zero bytes) sends it before each
 *   frame. Bytes outside frames (the prefix, the text streams of the monitors) are no message.
 *
 * Each request is answered by a message with the same letter, or by the negative acknowledgement
 * 'N' (data: the letter refused). A frame with a wrong checksum is a bad message.
 *
 *   'n' firmware version      -                                -> text of the version (handed on,
 *                                                                 as the unit's data, through
 *                                                                 OnSetupObjectData)
 *   'x' setup object          [direction: 0 set, 1 get] then   -> [direction][result (SetObjectResult)]
 *                             for a get the object's ids           then, with SucceededWithData, the
 *                             (IAdrObject.GetEncodedId), for       object encoded (ids, lengths, value)
 *                             a set the object encoded             as IAdrObject.GetEncodedValue;
 *                                                                 a unit without the object refuses
 *                                                                 the request ('N')
 *   'M' monitors              [group][who (255 all)][events][enable 0/1]     -> -
 *   'R' read data setting     [setting (ReadDataSetting)]      -> [setting] then for DateTime the
 *                                                                 clock (7 octets, as AdrTimeObject),
 *                                                                 else the value in thousandths (4)
 *   'W' write date and time   [force 0/1][yy][mm][dd][hh][mi][ss]  -> [TimeSynchronizationResult]
 *   'D' directory             [0 new][types (2)][attributes set (2)][attributes cleared (2)],
 *                             [1 next] or [2 repeat]       -> [0][entry] or [1] at the end
 *                             An entry is listed when its type is one of the types and it has one
 *                             of the attributes set, or lacks one of the attributes cleared.
 *                             Entry (75): name (34, NUL padded), medium, medium name (16), type
 *                             (2), attributes (2), size (4), time stamp (7, as AdrTimeObject),
 *                             9 reserved.
 *   'O' open file             [medium][name]                   -> [size (4)]
 *   'B' file block            [offset (4)][count (2), at most 512]  -> [offset (4)][bytes]; no
 *                                                                 bytes: the end of the file
 *   'A' file attributes       [medium][set (2)][cleared (2)][name]  -> [medium][attributes (2)][name]
 *   'K' kill (delete) file    [medium][name]                   -> -
 *   'V' virtual key           [key][shift state]               -> -
 *   'P' upload file           [0][type (2)][medium][name], then [1][offset (4)][bytes] as asked
 *                                                              -> [offset (4)][count (2)]: the
 *                                                                 block wanted next; count 0: done
 *   'Q' close communications  -                                -> - (the unit then hangs up)
 *   'E' event recorder        [sub-command (EventSubCommands)][parameters]  -> [sub-command][values]
 *                             GetNumberOfEvents, EraseFile: [queue]; GetFirstEvents: [queue]
 *                             [first (4)][last (4)][at most (2)]; GetNextEvents: [queue]; EraseAll:
 *                             [start after 0/1]; DeviceSerialNumber to set it: [serial (4)]. The
 *                             answers: GetState [state][active sensors][progress %, 255 none];
 *                             GetNumberOfEvents [count (4)]; Get*Events [offset (4)][count (2)]
 *                             [events]; EraseFile [queue]; DeviceSerialNumber [serial (4)];
 *                             GetLSEtoHSEFrequencyRatio [ratio (4)]; voltages and free memory in
 *                             thousandths (4); GetFlashManufacturerId its bytes.
 *
 * Sent by the unit while its screen is shown: 'L' [line][text], 'C' [row][column], 'U' [cursor
 * type], 'F' screen off; by a Sabre: 'l' [line][text], 'c' [row][column][cursor type].
 *
 * Setup objects are records [id][length][value]: one octet id, the length as SetupObjectLengthHandler
 * writes it, nested from the block of the setup file down to the value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using log4net;
using Tormera.Communications;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollection.ADR
{
    public class AdrSend : ProtocolSendBase, IAdrSend
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(AdrSend));

        public AdrSend(IStreamBasedChannel channel)
            : base(channel)
        {
        }

        public long ComId { get; set; } = 1;

        public byte[] MessagePrefix { get; set; } = Array.Empty<byte>();

        public void GetFirmwareVersion()
        {
            Send(AdrCommandLetterConstants.FIRMWARE_VERSION);
        }

        public bool GetSetupObject(byte[] objectId)
        {
            return SendSetupObject(objectId, SetupObjectDirection.Get);
        }

        public bool SendSetupObject(byte[] objectData, SetupObjectDirection direction)
        {
            return Send(AdrCommandLetterConstants.SETUP_OBJECT, new[] { (byte)direction }.Concat(objectData));
        }

        public bool SendNewDirectoryRequest(FileTypeFlag typesOfFiles, FileAttribute attributesSet, FileAttribute attributesCleared)
        {
            return Send(AdrCommandLetterConstants.DIRECTORY,
                new byte[] { 0 }.Concat(Number((int)typesOfFiles, 2)).Concat(Number((int)attributesSet, 2)).Concat(Number((int)attributesCleared, 2)));
        }

        public bool SendNextDirectoryRequest()
        {
            return Send(AdrCommandLetterConstants.DIRECTORY, new byte[] { 1 });
        }

        public bool SendRepeatDirectoryRequest()
        {
            return Send(AdrCommandLetterConstants.DIRECTORY, new byte[] { 2 });
        }

        public bool SendOpenFile(string filename, byte media)
        {
            return Send(AdrCommandLetterConstants.OPEN_FILE, new[] { media }.Concat(Text(filename)));
        }

        public bool SendGetFileBlock(long offset, long blockSize)
        {
            return Send(AdrCommandLetterConstants.FILE_BLOCK, Number(offset, 4).Concat(Number(Math.Min(blockSize, Constants.MAX_FILE_BLOCK_SIZE), 2)));
        }

        public bool SendSetFileAttributes(string filename, byte media, FileAttribute attributesSet, FileAttribute attributesCleared)
        {
            return Send(AdrCommandLetterConstants.FILE_ATTRIBUTES,
                new[] { media }.Concat(Number((int)attributesSet, 2)).Concat(Number((int)attributesCleared, 2)).Concat(Text(filename)));
        }

        public bool SendVirtualKey(VirtualKey key)
        {
            return SendVirtualKey((byte)key, ShiftState.None);
        }

        public bool SendVirtualKey(VirtualKey key, ShiftState shift)
        {
            return SendVirtualKey((byte)key, shift);
        }

        public bool SendVirtualKey(byte key)
        {
            return SendVirtualKey(key, ShiftState.None);
        }

        public bool SendVirtualKey(byte key, ShiftState shift)
        {
            return Send(AdrCommandLetterConstants.VIRTUAL_KEY, new[] { key, (byte)shift });
        }

        public bool SendMonitorsCommand(MonitorGroup type, byte whoToMonitor, MonitorEventType events, bool enable)
        {
            return Send(AdrCommandLetterConstants.MONITOR, new[] { (byte)type, whoToMonitor, (byte)events, (byte)(enable ? 1 : 0) });
        }

        public bool SendReadDataSetting(ReadDataSetting dataToRequest)
        {
            return Send(AdrCommandLetterConstants.DATA_SETTING, new[] { (byte)dataToRequest });
        }

        public bool SendWriteDateTime(bool forceChange, byte year, byte month, byte day, byte hour, byte minute, byte second)
        {
            return Send(AdrCommandLetterConstants.WRITE_DATE_TIME, new[] { (byte)(forceChange ? 1 : 0), year, month, day, hour, minute, second });
        }

        public bool CloseComms()
        {
            return Send(AdrCommandLetterConstants.CLOSE_COMMUNICATIONS);
        }

        public void WakeUpUnit()
        {
            // A sleeping unit wakes on any character; these are no frame, so the unit drops them.
            SendMessage(new byte[] { 0, 0, 0, 0 });
        }

        public void KillFile(AdrDirectoryEntryEventArgs file)
        {
            Send(AdrCommandLetterConstants.DELETE_FILE, new[] { (byte)file.MediumIndex }.Concat(Text(file.FileName)));
        }

        public void SendEventRecorderStateRequest()
        {
            SendEventRecorder(EventSubCommands.GetState);
        }

        public void SendEventRecorderStopRecordingRequest()
        {
            SendEventRecorder(EventSubCommands.StopRecording);
        }

        public void SendEventRecorderStartRecordingRequest()
        {
            SendEventRecorder(EventSubCommands.StartRecording);
        }

        public void SendEventRecorderFlushBuffersRequest()
        {
            SendEventRecorder(EventSubCommands.FlushBuffers);
        }

        public void SendEventRecorderRequestNumberOfEvents(EventRecorderQueue queue)
        {
            SendEventRecorder(EventSubCommands.GetNumberOfEvents, (byte)queue);
        }

        public void SendEventRecorderGetFirst(EventRecorderQueue queue, int first = 0, int last = int.MaxValue, int returnAtMost = 256)
        {
            SendEventRecorder(EventSubCommands.GetFirstEvents,
                new[] { (byte)queue }.Concat(Number(first, 4)).Concat(Number(last, 4)).Concat(Number(returnAtMost, 2)).ToArray());
        }

        public void SendEventRecorderGetNext(EventRecorderQueue queue)
        {
            SendEventRecorder(EventSubCommands.GetNextEvents, (byte)queue);
        }

        public void SendEventRecorderEraseAll(bool startRecordingOnCompletion = true)
        {
            SendEventRecorder(EventSubCommands.EraseAll, (byte)(startRecordingOnCompletion ? 1 : 0));
        }

        public void SendEventRecorderEraseQueue(EventRecorderQueue queue, bool startRecordingOnCompletion = true)
        {
            SendEventRecorder(EventSubCommands.EraseFile, (byte)queue, (byte)(startRecordingOnCompletion ? 1 : 0));
        }

        public void SendEventRecorderBatteryVoltageRequest()
        {
            SendEventRecorder(EventSubCommands.GetBatteryVoltage);
        }

        public void SendEventRecorderSerialRequest()
        {
            SendEventRecorder(EventSubCommands.DeviceSerialNumber);
        }

        public void SendEventRecorderSetSerialRequest(uint newSerial)
        {
            SendEventRecorder(EventSubCommands.DeviceSerialNumber, Number(newSerial, 4).ToArray());
        }

        public void SendEventRecorderFreeMemoryRequest()
        {
            SendEventRecorder(EventSubCommands.GetFreeMemory);
        }

        public void SendEventRecorderFlashInformationRequest()
        {
            SendEventRecorder(EventSubCommands.GetFlashManufacturerId);
        }

        public void SendEventRecorderFrequencyInformationRequest()
        {
            SendEventRecorder(EventSubCommands.GetLSEtoHSEFrequencyRatio);
        }

        public void SendEventRecorderMCUVoltageRequest()
        {
            SendEventRecorder(EventSubCommands.GetFullScaleVoltage);
        }

        public void SendStartUploadFile(FileTypeFlag fileType, byte media, string filename)
        {
            Send(AdrCommandLetterConstants.UPLOAD_FILE, new byte[] { 0 }.Concat(Number((int)fileType, 2)).Append(media).Concat(Text(filename)));
        }

        public void SendFileBlock(long offset, byte[] data)
        {
            Send(AdrCommandLetterConstants.UPLOAD_FILE, new byte[] { 1 }.Concat(Number(offset, 4)).Concat(data));
        }

        private void SendEventRecorder(EventSubCommands command, params byte[] parameters)
        {
            Send(AdrCommandLetterConstants.EVENT_RECORDER, new[] { (byte)command }.Concat(parameters));
        }

        private bool Send(string letter, IEnumerable<byte> data = null)
        {
            var frame = AdrFrame.Encode(letter[0], (int)ComId, (data ?? Enumerable.Empty<byte>()).ToArray());
            var message = (MessagePrefix ?? Array.Empty<byte>()).Concat(frame).ToArray();
            if (_logger.IsDebugEnabled)
            {
                _logger.DebugFormat("Sending '{0}' to unit {1}.", letter, ComId);
            }

            return SendMessage(message);
        }

        private static IEnumerable<byte> Number(long value, int octets)
        {
            for (var i = octets - 1; i >= 0; i--)
            {
                yield return (byte)(value >> (8 * i));
            }
        }

        private static IEnumerable<byte> Text(string text)
        {
            return Encoding.ASCII.GetBytes(text ?? string.Empty);
        }
    }
}
