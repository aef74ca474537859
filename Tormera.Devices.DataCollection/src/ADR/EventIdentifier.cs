using Tormera.Devices.DataCollection;

namespace Tormera.Devices.DataCollection.ADR
{
	public enum EventIdentifier : int
	{
		// Sensor events
		eRtcTick = 0,   // tick from RTC
		RT1on,
		RT2on,
		RT3on,
		RT4on,
		RT1off,
		RT2off,
		RT3off,
		RT4off,

		eEvtSecsInDay,         // secs since midnight    
		eEvtDate,              // yymmdd

		// System Events
		eEvtChgTime,
		eEvtReset,

		eUsbCableIn,
		eUsbCableOut,
		eUsbCableTO,             // no activity timeout
								 // these are system events only
		eEvtStrtRec,
		eEvtQuitRec,
		eEvtDfu,
		eEvtFlushBufs,
		eEvtEraseAll,
		eEvtEraseSect,
		eEvtEraseFilEvt,
		eEvtEraseFilLog,
		eEvtEraseAllFilEvt,
		eEvtEraseAllFilLog,
		eEvtMemFull,

		eEvtGpsLat, // Latitude of location
		eEvtGpsLong, // Longitude of location
		eEvtGpsSetTime, // Eposch time of replacement GPS time
		eEvtBatteryVoltage, // Battery voltage at time of GPS connection
		eEvtPgmSN, // Program serial number

		eEvtSN, // Sensor Serial Number
		eEvtDoReset, // Reset unit

		eMaxNumSabreEvts
	};
}
