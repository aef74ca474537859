namespace Tormera.Devices.DataCollection.ADR
{
	internal enum EventSubCommands
	{
		GetState,               // Command to query the state of event recording
		StopRecording,          // Command to stop event recording
		StartRecording,         // Command to start event recording
		FlushBuffers,           // Command to flush event recording buffers to flash
		GetNumberOfEvents,      // Command to get the number of events stored
		GetFirstEvents,         // Command to get the first recorded events
		GetNextEvents,          // Command to get the next recorded events
		EraseAll,               // Command to erase all events from the flash
		EraseFile,              // Command to erase only a single queue of (Low) Priority events from flash
		EraseAllFiles,          // Command to erase both queues (Low and High priority) of events from flash
		EnterFirmwareUpdateMode, // Command to enter firmware update mode
		GetBatteryVoltage,      // Command to get the last recorded battery voltage
		GetFreeMemory,          // Command to get free mememory available
		GetRoadTubeCounts,      // Command to get road tube counts
		ClearRoadTubeCounts,    // Command to clear road tube counts
		SetGpsCoordinates,		// Command to send GPS coordinates to the unit to be stored with the event recording
		SetGpsTime,				// Command to send a GPS time to the unit to be stored with the event recording
		DeviceSerialNumber,                    // Command to get device serial number
		GetFullScaleVoltage,
		GetFlashManufacturerId,
		GetLSEtoHSEFrequencyRatio,
		PerformReset,
	}
}
