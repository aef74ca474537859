using System;
using System.ComponentModel.Design;
using System.Diagnostics.Contracts;
using System.Drawing.Design;
using Tormera.Common;
using Tormera.Core;

namespace Tormera.Devices.DataCollection.ADR.CommonHeader
{
	#region Enums

	// DO NOT REMOVE DocumentationSupport.EnumDescriptionTexts

	/// <summary>
	/// Identifies the type of sensor
	/// </summary>
	public enum ADRSensorType
	{
		/// <summary>
		/// Reports sensor sensitivity and sensor debounce.
		/// </summary>
		RoadTube,

		/// <summary>
		/// Reports sensor sensitivity and sensor debounce.
		/// </summary>
		Axle,

		/// <summary>
		/// Reports sensor sensitivity.
		/// </summary>
		Loop,

		/// <summary>
		/// Reports sensor sensitivity, sensor hysteresis, and offset.
		/// </summary>
		Wim
	}

	/// <summary>
	/// Identifies which fields are populated in the structure.
	/// </summary>
	public enum ADRSensorFlag
	{
		/// <summary>
		/// Sensor debounce is set.
		/// </summary>
		Debounce,

		/// <summary>
		/// Sensor sensitivity is set.
		/// </summary>
		Sensitivity,

		/// <summary>
		/// Sensor hysteresis is set.
		/// </summary>
		Hysteresis,

		/// <summary>
		/// Sensor offset is set.
		/// </summary>
		Offset
	}

	/// <summary>
	/// Numbers used to identify items in the structure.
	/// </summary>
	public enum ExtendedArrayInfoFlags
	{
		/// <summary>
		/// Sensor id.
		/// </summary>
		SensorIDs,

		/// <summary>
		/// Array spacings.
		/// </summary>
		ArraySpacings,

		/// <summary>
		/// Maximum interaxel space.
		/// </summary>
		MaxInterAxleSpace,

		/// <summary>
		/// Maximum vehicle length.
		/// </summary>
		MaxVehicleLength,

		/// <summary>
		/// Axle count info.
		/// </summary>
		AxleCountInfo,

		/// <summary>
		/// Axle group info.
		/// </summary>
		AxleGroupInfo,

		/// <summary>
		/// Auto calibration info.
		/// </summary>
		AutocalInfo
	}

	/// <summary>
	/// Identifies the creators of the GPS information.
	/// </summary>
	public enum GPSCreatorID
	{
		/// <summary>
		/// Creator is ADR string.
		/// </summary>
		ADR,

		/// <summary>
		/// Creator is setup file marker.
		/// </summary>
		SetupObject,

		/// <summary>
		/// Creator is ZLink EPC.
		/// </summary>
		ZLink_PPC,
		Unknown=255
	}

	/// <summary>
	/// Identifies the GPS hemisphere.
	/// </summary>
	public enum GPSHemisphere
	{
		/// <summary>
		/// User is in the northern hemisphere.
		/// </summary>
		North,

		/// <summary>
		/// User is in the southern hemisphere.
		/// </summary>
		South,

		/// <summary>
		/// User is in the eastern hemisphere.
		/// </summary>
		East,

		/// <summary>
		/// User is in the western hemisphere.
		/// </summary>
		West
	}

	/// <summary>
	/// Identifies flags for fields in the structure.
	/// </summary>
	public enum GPSInfoFlags
	{
		/// <summary>
		/// User is in the southern hemisphere.
		/// </summary>
		GPSInfoSouthernHemisphere,

		/// <summary>
		/// User is in the western hemisphere.
		/// </summary>
		GPSInfoWesternHemisphere,

		/// <summary>
		/// Creation Id is set.
		/// </summary>
		GPSInfoCreatorID,

		/// <summary>
		/// Creation revision is set.
		/// </summary>
		GPSInfoCreatorRev,

		/// <summary>
		/// Type is set.
		/// </summary>
		GPSInfoType,

		/// <summary>
		/// GPS time association is known.
		/// </summary>
		GPSInfoGPSDateTime,

		/// <summary>
		/// GPS time is a fix.
		/// </summary>
		GPSInfoUTCFix
	}

	/// <summary>
	/// Identifies the type of gps information.
	/// </summary>
	public enum GPSType
	{
		/// <summary>
		/// GPS reading taken at beginning of the file recording.
		/// </summary>
		DataFileRecordingStarted,

		/// <summary>
		/// GPS reading taken at the end of the file recording.
		/// </summary>
		DataFileRecordingFinished,

		/// <summary>
		/// GPS reading taken at the retrieval time.
		/// </summary>
		DataFileCollected
	}

	/// <summary>
	/// Identifies optional data items.
	/// </summary>
	public enum OptionalBaseFileData
	{
		/// <summary>
		/// Sensor ID info.
		/// </summary>
		SensorIDInfo,

		/// <summary>
		/// Sensor sensitivity and sensor debounce.
		/// </summary>
		SensorSensitivityAndDebounce,
		SensorBoardsFitted,
		SensorArrayInfo,
		SensorToArrayMapping,
		LocationInfo,
		AdditionalFileInfo,
		RecorderEquipment,
		EnhancedArrayInfo,
		EnhancedSensorInfo,
		AdditionalSettings,
		FileAllocation,
		LastReboot,
		HardwareMonitoring,
		ViolationLimits,

		/// <summary>
		/// The location (GPS) block, under the name the site helpers use for it.
		/// </summary>
		GPSData = LocationInfo
	}

	/// <summary>
	/// Identifies key detail from the Settings block
	/// </summary>
	public enum WIMAlgorithmSetting
	{
		/// <summary>
		/// WhereWIM algorithm is operating in Positive mode.
		/// </summary>
		Positive,

		/// <summary>
		/// WhereWIM algorithm is operating in Negetive mode.
		/// </summary>
		Negetive
	}
	#endregion
}
