using Tormera.Common;
using Tormera.Communications;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.ADR3500;

namespace Tormera.Devices.DataCollection.ADR
{
	/// <summary>
	/// The implementation of the unit communication sender. This class abstracts away the call to the communications
	/// port, delegating responsibility for calculating the checksum, escaping control bytes that appear in data, setting
	/// up the message envelope, the handling of request id numbers, and determining the message timeout to a child class.
	/// The application is then responsible for knowing the correct message data, sequences of messages, and interpreting
	/// the messages available via the listener.
	/// <p> 
	/// This class does not hold state, and depends upon the application to arrange that only one resource is sending a
	/// request at a time.
	/// </summary>
	public interface IAdrSend
	{
        /// <summary>
        /// The communications Id of the current request.
        /// </summary>
        long ComId { get; set; }

        IStreamBasedChannel Channel { get; }

		/// <summary>
		/// A prefix that must appear in every logical send, regardless of conversation.
		/// </summary>
		byte[] MessagePrefix { set; get; }


        /// <summary>
        /// Creates a message request 'n' and sends to device 
        /// </summary>
        void GetFirmwareVersion();

        bool GetSetupObject(byte[] objectId);

        bool SendSetupObject(byte[] objectData, SetupObjectDirection direction);

        bool SendNewDirectoryRequest(FileTypeFlag typesOfFiles, FileAttribute attributesSet, FileAttribute attributesCleared);
        bool SendNextDirectoryRequest();
        bool SendRepeatDirectoryRequest();

        bool SendOpenFile(string filename, byte media);
        bool SendGetFileBlock(long offset, long blockSize);
        bool SendSetFileAttributes(string filename, byte media, FileAttribute attributesSet, FileAttribute attributesCleared);

		/// <summary>
		/// Send a virtual key command to the unit (implementation is obscure).
		/// </summary>
        bool SendVirtualKey(VirtualKey key);
        bool SendVirtualKey(VirtualKey key, ShiftState shift);
		/// <summary>
		/// Send a virtual key command to the unit. CAUTION: This method is peculiar to the firmware implementation, and will probably change at some point.
		/// </summary>
		bool SendVirtualKey(byte key);
		/// <summary>
		/// Send a virtual key command to the unit. CAUTION: This method is peculiar to the firmware implementation, and will probably change at some point.
		/// </summary>
		bool SendVirtualKey(byte key, ShiftState shift);


        bool SendMonitorsCommand(MonitorGroup type, byte whoToMonitor, MonitorEventType events, bool enable);

		bool SendReadDataSetting(ReadDataSetting dataToRequest);

		bool SendWriteDateTime(bool forceChange, byte year, byte month, byte day, byte hour, byte minute, byte second);

		/// <summary>
		/// Send a bye to the unit, requesting the closure of communications.
		/// </summary>
        bool CloseComms();

        /// <summary>
        /// Send a few characters to the target to wake the sleeping unit up to avoid issues with communications
        /// </summary>
        void WakeUpUnit();

        /// <summary>
        /// Deletes the given file from the root of either memory card or Compact Flash memory.
        /// </summary>
        /// <param name="file">File to delete</param>
        void KillFile(AdrDirectoryEntryEventArgs file);

        void SendEventRecorderStateRequest();
		void SendEventRecorderStopRecordingRequest();
		void SendEventRecorderStartRecordingRequest();
		void SendEventRecorderFlushBuffersRequest();
		void SendEventRecorderRequestNumberOfEvents(EventRecorderQueue queue);
		/// <summary>
		/// Requests the first events starting after the 'first' time,
		/// up to 'last' time, sending a maximum of 'returnAtMost' events.
		/// time is measured since 00:00 UTC 1 January 2008.
		/// </summary>
		void SendEventRecorderGetFirst(EventRecorderQueue queue, int first = 0, int last = int.MaxValue, int returnAtMost = 256);
		/// <summary>
		/// Requests the next events after the last event requested and received
		/// by calling SendEventRecorderGetFirst.
		/// </summary>
		void SendEventRecorderGetNext(EventRecorderQueue queue);
		/// <summary>
		/// Requests the device to erase all the events it has recorded since the last erase.
		/// </summary>
		void SendEventRecorderEraseAll(bool startRecordingOnCompletion = true);
        void SendEventRecorderEraseQueue(EventRecorderQueue queue, bool startRecordingOnCompletion = true );
		void SendEventRecorderBatteryVoltageRequest();
		void SendEventRecorderSerialRequest();
		void SendEventRecorderSetSerialRequest(uint newSerial);

		void SendEventRecorderFreeMemoryRequest();

		void SendEventRecorderFlashInformationRequest();

		void SendEventRecorderFrequencyInformationRequest();
		void SendEventRecorderMCUVoltageRequest();

        void SendStartUploadFile(FileTypeFlag fileType, byte media, string filename);
        void SendFileBlock(long offset, byte[] data);
	}
}
