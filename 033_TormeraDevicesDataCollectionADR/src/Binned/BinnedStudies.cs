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
	}

	// DO NOT REMOVE DocumentationSupport.EnumDescriptionTexts
	public enum OptionalBinFileData
	{
		MaxInfo,
		AxleCountInfo,
		BinFilterInfo,
		PresenceInfo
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
		Triple
	}

	public enum FileLengthUnit
	{
		/// <summary>
		/// I know this is not the correct notation for FEET and METERS - I was unaware that
		/// FxCop also checks enums for naming convention
		/// </summary>
		FEET,
		METER
	}

	public enum FileSpeedUnit
	{
		MPH,
		KPH
	}

	public enum FileWeightUnit
	{
		KIPS,
		TONNES
	}

	public enum BinFilterIfOption
	{
		True,
		False,
		Either
	}
	#endregion

}
