/*
 * Declares the events a listener raises as it turns incoming device messages into typed
 * notifications: screen updates, setup objects, directory and file transfer, event recorder
 * replies and uploads. Tasks attach handlers for the replies they wait on and detach them when
 * done, as the set-object task does around its send.
 */
using System;

using Tormera.Communications;
using Tormera.Devices.DataCollection.Common;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR;

namespace Tormera.Devices.DataCollection.ADR
{
	/// <summary>
    /// The implementation of the unit communication listener. This class abstracts away the received messages into
    /// interpreted communication messages.  The primary purpose of this class is to contain message processing.
	///	This class should not hold state nor be tied with a particular kind of event behavior (such as only handling
	///	events when tasks are running).
	/// </summary>
	public interface IAdrListener : Tormera.Communications.IProtocolListener, Tormera.Communications.IProtocolListener2
    {
        event EventHandler<AdrUILineEventArgs> OnUILine;
        event EventHandler<CommunicationEventArgs> OnUIOff;
        event EventHandler<AdrUICursorPositionEventArgs> OnUICursorPosition;
        event EventHandler<AdrUICursorTypeEventArgs> OnUICursorType;

		/// <summary>
		/// Carries the raw bytes of a setup-object reply. The set-object task logs and ignores a
		/// null or empty payload, and otherwise decodes it into its Setting.
		/// </summary>
		event EventHandler<EventArgs<byte[]>> OnSetupObjectData;

        /// <summary>
        /// The set-object task takes a negative acknowledgement to mean the device does not support
        /// the setting it sent.
        /// </summary>
        event EventHandler<CommunicationEventArgs> OnNegack;
        event EventHandler<BadMessageEventArgs> OnBadMessage;
        /// <summary>
        /// The Success flag of this reply decides whether a set request ends as succeeded or
        /// failed.
        /// </summary>
        event EventHandler<AdrSetObjectStatusEventArgs> OnSetSetupObjectResponse;

        event EventHandler<DirectoryEntryBaseEventArgs> OnDirectoryEntry;       // on directory entry response
        event EventHandler OnBadDirectoryEntry;
        event EventHandler OnEndOfDirectory;
        event EventHandler<AdrOpenFileEventArgs> OnOpenFile;
        event EventHandler<AdrFileBlockEventArgs> OnFileBlock;
        event EventHandler<CommunicationEventArgs> OnFileDownloaded;
        event EventHandler<AdrFileAttributesEventArgs> OnFileAttributes;

        event EventHandler<CommunicationEventArgs> OnVirtualKeyResponse;

        event EventHandler<CommunicationEventArgs> OnMonitorResponse;

        event EventHandler OnCommunicationsClosed;

		event EventHandler<DataSettingEventArgs> OnDataSetting;
		event EventHandler<DateTimeEventArgs> OnDateTime;
		event EventHandler<CommunicationEventArgs> OnDateTimeSet;
		event EventHandler<CommunicationEventArgs> OnFileDeleted;

		event EventHandler<SabreUiEventArgs> SabreUiLineUpdate;
		event EventHandler<SabreCursorEventArgs> SabreUiCursorUpdate;

		/// <summary>
		/// Each event recorder reply has its own event, one for each matching send request, so a
		/// task subscribes only to the reply it expects.
		/// </summary>
		event EventHandler<EventRecorderStateEventArgs> EventRecorderStateResponse;
		event EventHandler<EventArgs<int>> EventRecorderNumberOfEventsResponse;
		event EventHandler EventRecorderRecordingStopped;
		event EventHandler EventRecorderRecordingStarted;
		event EventHandler<SensorEventArgs> EventRecorderEventsRetrieved;
		event EventHandler<EventArgs<float>> EventRecorderBatteryVoltageResponse;
		event EventHandler EventRecorderEraseAllStarted;
		event EventHandler<EventArgs<EventRecorderQueue>> EventFileEraseStarted;
		event EventHandler EventQueuesFlushed;
		event EventHandler<EventArgs<uint>> EventRecorderSerialNumberResponse;
		event EventHandler<EventArgs<float>> EventRecorderFreeMemoryResponse;
		event EventHandler<EventArgs<byte[]>> EventRecorderFlashInformationResponse;
		event EventHandler<EventArgs<int>> EventRecorderFrequencyInformationResponse;

		event EventHandler<EventArgs<float>> EventRecorderMCUVoltageResponse;

		event EventHandler<EventArgs<UploadFileRequest>> UploadDataRequested;
		event EventHandler<EventArgs> FileUploadRejected;
	}
}
