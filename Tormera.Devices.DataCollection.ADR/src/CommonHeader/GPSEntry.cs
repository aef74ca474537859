using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Properties;

namespace Tormera.Devices.DataCollection.ADR.CommonHeader
{
	/// <summary>
	/// This class encapsulates an entry in the GPS block for an ADR block.
	/// </summary>
	[TypeConverter(typeof(GPSEntryConverter))]
	public class GPSEntry : IBinaryData
    {
		private GPSFlagField mFlags;

		/// <summary>
		/// Initializes a new instance of the <see cref="GPSEntry"/> class from the source stream.
		/// </summary>
		/// <param name="iStream">The input stream.</param>
		public GPSEntry(Stream iStream)
		{
			Read(iStream);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPSEntry"/> class.
		/// </summary>
		/// <param name="creator">The creator.</param>
		/// <param name="major">The major.</param>
		/// <param name="minor">The minor.</param>
		/// <param name="revision">The revision.</param>
		/// <param name="build">The build.</param>
		/// <param name="entrytype">The entrytype.</param>
		/// <param name="timestamp">The timestamp.</param>
		/// <param name="degreesLatitude">The degrees latitude.</param>
		/// <param name="minutesLatitude">The minutes latitude.</param>
		/// <param name="degreesLongitude">The degrees longitude.</param>
		/// <param name="minutesLongitude">The minutes longitude.</param>
		public GPSEntry(GPSCreatorID creator, int major, int minor, int revision, int build,
			GPSType entrytype, TimeSpan timestamp, int degreesLatitude, decimal minutesLatitude,
			int degreesLongitude, decimal minutesLongitude)
		{
			mFlags = new GPSFlagField();
			CreatorID = creator;
			mFlags[(int)GPSInfoFlags.GPSInfoCreatorID] = true;
			CreatorMajor = major;
			CreatorMinor = minor;
			CreatorRevision = revision;
            CreatorBuild = build;
			mFlags[(int)GPSInfoFlags.GPSInfoCreatorRev] = true;
			EntryType = entrytype;
			mFlags[(int)GPSInfoFlags.GPSInfoType] = true;
			ReadingTaken = timestamp;
			mFlags[(int)GPSInfoFlags.GPSInfoUTCFix] = true;
			DegreesLatitude = degreesLatitude;
			MinutesLatitude = minutesLatitude;
			DegreesLongitude = degreesLongitude;
			MinutesLongitude = minutesLongitude;
		}

        /// <summary>
        /// The creator of the GPS data
        /// </summary>
        public GPSCreatorID CreatorID { get; set; }

	    /// <summary>
	    /// The major version of the device which produced the GPS fix.
	    /// </summary>
	    public int CreatorMajor { get; set; }

	    /// <summary>
	    /// The minor version of the device which produced the GPS fix.
	    /// </summary>
	    public int CreatorMinor { get; private set; }

	    /// <summary>
	    /// The revision of the device which produced the GPS fix.
	    /// </summary>
	    public int CreatorRevision { get; private set; }

	    /// <summary>
	    /// The build of the device which produced the GPS fix.
	    /// </summary>
	    public int CreatorBuild { get; private set; }

	    /// <summary>
	    /// The type of the entry
	    /// </summary>
	    public GPSType EntryType { get; private set; }

	    /// <summary>
	    /// Gets the local time zone equivalent of <see cref="ReadingTaken"/>, which is in UTC.
	    /// </summary>
	    public DateTime LocalReadingTaken { get; private set; }

	    /// <summary>
	    /// The time of day when the reading was taken
	    /// </summary>
	    public TimeSpan ReadingTaken { get; private set; }

	    /// <summary>
	    /// The degrees portion of the latitude.
	    /// </summary>
	    public int DegreesLatitude { get; private set; }

	    /// <summary>
	    /// Gets the minutes portion of the latitude.
	    /// </summary>
	    public decimal MinutesLatitude { get; private set; }

	    /// <summary>
	    /// Gets the degrees portion of the longitude.
	    /// </summary>
	    public int DegreesLongitude { get; private set; }

	    /// <summary>
	    /// Gets the minute portion of the longitude.
	    /// </summary>
	    public decimal MinutesLongitude { get; private set; }

	    /// <summary>
	    /// Gets the hemisphere for the longitude.
	    /// </summary>
	    public GPSHemisphere LongitudeHemisphere { get; private set; }

	    /// <summary>
	    /// Gets the hemisphere for the latitude.
	    /// </summary>
	    public GPSHemisphere LatitudeHemisphere { get; private set; }

	    /// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		/// <returns>
		/// A <see cref="System.String"/> that represents this instance.
		/// </returns>
		public override string ToString()
		{
			CultureInfo culture = CultureInfo.CurrentCulture;

			StringWriter bWriter = new StringWriter();

			bWriter.Write(Resources.GPSEntryInfoFieldFormat, mFlags.ORedFlags);
			if (mFlags[(int)GPSInfoFlags.GPSInfoCreatorID])
				bWriter.WriteLine(Resources.GPSEntryCreatorFieldFormat, CreatorID.ToString("G"));
			if (mFlags[(int)GPSInfoFlags.GPSInfoCreatorRev])
				bWriter.WriteLine(Resources.GPSEntryRevisionFieldFormat, CreatorRevision);
			if (mFlags[(int)GPSInfoFlags.GPSInfoType] && mFlags[(int)GPSInfoFlags.GPSInfoGPSDateTime])
			{
				bWriter.WriteLine(Resources.GPSEntryEnteredAtTypeAndDTFieldFormat, GPSEntryTypeDescription[(int)EntryType],
					LocalReadingTaken.ToString("HH:mm:ss", culture),
					LocalReadingTaken.ToString(FileReaderSettings.Current.DateFormatForTextOutput, culture));
			}
			else if (mFlags[(int)GPSInfoFlags.GPSInfoGPSDateTime])
			{
				bWriter.WriteLine(Resources.GPSEntryEnteredAtOnlyDTFieldFormat,
					LocalReadingTaken.ToString("HH:mm:ss", culture),
					LocalReadingTaken.ToString(FileReaderSettings.Current.DateFormatForTextOutput, culture));
			}
			else if (mFlags[(int)GPSInfoFlags.GPSInfoType])
			{
				bWriter.WriteLine(Resources.GPSEntryEnteredAtOnlyTypeFieldFormat, GPSEntryTypeDescription[(int)EntryType]);
			}
			string latSouth = mFlags[(int)GPSInfoFlags.GPSInfoSouthernHemisphere] ?
				Resources.GPSEntryLatSouth : Resources.GPSEntryLatNorth;
			bWriter.WriteLine(Resources.GPSEntryLatitudeFieldFormat, DegreesLatitude, MinutesLatitude, latSouth);
			string longWest = mFlags[(int)GPSInfoFlags.GPSInfoWesternHemisphere] ?
				Resources.GPSEntryLngWest : Resources.GPSEntryLngEast;
			bWriter.Write(Resources.GPSEntryLongitudeFieldFormat, DegreesLongitude.ToString("D3", culture),
				MinutesLongitude, longWest);
			if (mFlags[(int)GPSInfoFlags.GPSInfoUTCFix])
			{
				bWriter.WriteLine();
				bWriter.Write(Resources.GPSEntryFixTimeFieldFormat,
					ReadingTaken.Hours, ReadingTaken.Minutes, ReadingTaken.Seconds,
					ReadingTaken.Milliseconds);
			}
			return bWriter.ToString();
		}

		#region IBinaryData Members

		/// <summary>
		/// Reads the specified input buffer.
		/// </summary>
		/// <param name="input">The input buffer.</param>
        public void Read(Stream input)
		{
			mFlags = new GPSFlagField(input);
			if (mFlags[(int)GPSInfoFlags.GPSInfoCreatorID])
			{
				CreatorID = (GPSCreatorID)input.ReadByte();
			}
			if (mFlags[(int)GPSInfoFlags.GPSInfoCreatorRev])
			{
				CreatorMajor = input.ReadByte();
				CreatorMinor = input.ReadByte();
				CreatorRevision = input.ReadByte();
				CreatorBuild = new WORDField(0, ushort.MaxValue, false, input).Value;
			}
			if (mFlags[(int)GPSInfoFlags.GPSInfoType])
			{
				EntryType = (GPSType)input.ReadByte();
			}
			if (mFlags[(int)GPSInfoFlags.GPSInfoGPSDateTime])
			{
				LocalReadingTaken = new AdrRtc(input).Date;
			}
			DegreesLatitude = input.ReadByte();
			MinutesLatitude = new DWORDField(0, 599999, false, input).Value / 10000.0m;

			DegreesLongitude = input.ReadByte();
			MinutesLongitude = new DWORDField(0, 599999, false, input).Value / 10000.0m;

			if (mFlags[(int)GPSInfoFlags.GPSInfoUTCFix])
			{
				int hours = input.ReadByte();
				int minutes = input.ReadByte();
				int millis = new WORDField(0, ushort.MaxValue, false, input).Value;

				ReadingTaken = new TimeSpan(0, hours, minutes, millis / 1000, millis % 1000);
			}
			if (mFlags.Count(7) > 0)
			{
				// Um, skip data not understood
				AdrLengthBlock notUnderstood = new AdrLengthBlock(input);
			}

			LongitudeHemisphere = GPSHemisphere.East;
			if (mFlags[(int)GPSInfoFlags.GPSInfoWesternHemisphere])
			{
				LongitudeHemisphere = GPSHemisphere.West;
			}

			LatitudeHemisphere = GPSHemisphere.North;
			if (mFlags[(int)GPSInfoFlags.GPSInfoSouthernHemisphere])
			{
				LatitudeHemisphere = GPSHemisphere.South;
			}
		}

		/// <summary>
		/// Writes the specified output buffer.
		/// </summary>
		/// <param name="output">The output buffer.</param>
		/// <returns></returns>
        public bool Write(Stream output)
		{
			WORDField wordField = new WORDField(0, ushort.MaxValue, false);
			DWORDField dwordField = new DWORDField(0, 599999, false);

			mFlags.Write(output);

			if (mFlags[(int)GPSInfoFlags.GPSInfoCreatorID])
			{
				output.WriteByte((byte)CreatorID);
			}
			if (mFlags[(int)GPSInfoFlags.GPSInfoCreatorRev])
			{
				output.WriteByte((byte)CreatorMajor);
				output.WriteByte((byte)CreatorMinor);
				output.WriteByte((byte)CreatorRevision);

				wordField.Value = CreatorBuild;
				wordField.Write(output);
			}
			if (mFlags[(int)GPSInfoFlags.GPSInfoType])
			{
				output.WriteByte((byte)EntryType);
			}
			if (mFlags[(int)GPSInfoFlags.GPSInfoGPSDateTime])
			{
                AdrRtc adrRtc = new AdrRtc {Date = LocalReadingTaken};
                adrRtc.Write(output);
			}

			output.WriteByte((byte)DegreesLatitude);
			dwordField.Value = (uint)(MinutesLatitude * 10000);
			dwordField.Write(output);

			output.WriteByte((byte)DegreesLongitude);
			dwordField.Value = (uint)(MinutesLongitude * 10000);
			dwordField.Write(output);

			if (mFlags[(int)GPSInfoFlags.GPSInfoUTCFix])
			{
				output.WriteByte((byte)ReadingTaken.Hours);
				output.WriteByte((byte)ReadingTaken.Minutes);

				wordField.Value = (ReadingTaken.Seconds * 1000 + ReadingTaken.Milliseconds);
				wordField.Write(output);
			}

			return true;
		}

		#endregion

		/// <summary>
		/// Indicates whether a particular GPS Info flag is set in this info entry (of the parent's flag field).
		/// </summary>
		/// <param name="flag">The item in the GPS Info flags enumeration to check for.</param>
		/// <returns>True if the specified flag is set in this entry, false otherwise.</returns>
		public bool IsFlagPresent(GPSInfoFlags flag)
		{
			return mFlags[(int) flag];
		}

		static private readonly string[] GPSEntryTypeDescription = { "STARTRECORDING", "DataFileRecordingFinished", "DataFileCollected" };
    } // class GPSEntry
} // Namespace
