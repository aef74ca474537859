using System;
using System.CodeDom.Compiler;
using System.ComponentModel.Design;
using System.Diagnostics.Contracts;
using System.Drawing.Design;
using System.IO.Compression;
using Tormera.Common;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Binned.Formatters;
using Tormera.Devices.DataCollection.ADR.Common;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using Tormera.Devices.DataCollection.ADR.Loaders;
using Tormera.Devices.DataCollection.ADR.Operations;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.ADR.Utilities;

namespace Tormera.Devices.DataCollection.ADR.Binned
{
	#region Enums
	// DO NOT REMOVE DocumentationSupport.EnumDescriptionTexts
	public enum StandardBinnedStudy
	{
		/// <summary>LQ</summary>
		Volume,
		/// <summary>LQxC</summary>
		ClassByLane,
		/// <summary>LQxS</summary>
		SpeedByLane,
		/// <summary>LQxSxC</summary>
		ClassBySpeedByLane,
		/// <summary>LQxCxW</summary>
		GrossWeightByClassByChannel,
		/// <summary>LQxC, under the name other parts of the suite use</summary>
		Classification = ClassByLane,
	}

	// DO NOT REMOVE DocumentationSupport.EnumDescriptionTexts
	public enum OptionalBinFileData
	{
		MaxInfo,
		AxleCountInfo,
		BinFilterInfo,
		PresenceInfo,
		RatioAndTimeoutBlock = AxleCountInfo
	}

	[Flags]
	public enum BinnedStudyHeadingFlags
	{
		None = 0,
		Channel = 0x0001,
		Class = 0x0002,
		Speed = 0x0004,
		Headway = 0x0008,
		Gap = 0x0010,
		Length = 0x0020,
		Gross = 0x0040,
		Single = 0x0080,
		Tandem = 0x0100,
		Triple = 0x0200,
		Axle = 0x0400,
		Time = 0x0800,
		Volume = 0x1000,
	}

	public enum BinnedStudyHeadingType
	{
		None,
		Channel,
		Class,
		Speed,
		Headway,
		Gap,
		Length,
		Gross,
		Single,
		Tandem,
		Triple,

		// Heading types of other recorders and report layouts, numbered after the ADR ones.
		TimeInterval,
		AverageSpeed,
		Axle,
		AxlesPerVehicle,
		ClassificationScheme,
		Count,
		Custom,
		Date,
		DateTime,
		Direction,
		Distance,
		Number,
		PercentOverLimit,
		SpeedBins,
		ThresholdDuration,
		Time,
		TotalDuration,
		Vehicle,
		VolumeTotal,
		YearMonthDay,
		YearMonthDayOfWeek,

		// The ADR heading types under the names other parts of the suite use for them.
		NotUsed = None,
		Not_Set = None,
		Flow = Channel,
		Lane = Channel,
		TrafficLane = Channel,
		ByChannel = Channel,
		VehicleClass = Class,
		VehicleClassification = Class,
		VehicleSpeed = Speed,

		// The names the reporting providers and the PRN writer use: channels (the default column of the
		// binned and monthly providers, the direction heading of PRN files) and speeds.
		Active = Channel,
		Duration = Channel,
		PeakParticleVelocity = Channel,
		TransverseAndVerticalAndMic = Speed
	}

	public enum FileLengthUnit
	{
		/// <summary>
		/// I know this is not the correct notation for FEET and METERS - I was unaware that
		/// FxCop also checks enums for naming convention
		/// </summary>
		FEET,
		METER,
		Feet = FEET,
		Meters = METER
	}

	public enum FileSpeedUnit
	{
		MPH,
		KPH,
		FeetPerSecond,
		MilesPerHour = MPH,
		KilometersPerHour = KPH
	}

	public enum FileWeightUnit
	{
		KIPS,
		TONNES,
		Kips = KIPS,
		MetricTon = TONNES,
		Pounds = KIPS,
		Kilograms = TONNES
	}

	public enum BinFilterIfOption
	{
		True,
		False,
		Either
	}
	#endregion

}
