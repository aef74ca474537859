using System;
using System.IO;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Properties;

namespace Tormera.Devices.DataCollection.ADR.CommonHeader
{
	/// <summary>
	/// This interface describes a class that can read/write all
	/// GPS entries for an ADR file at once.
	/// </summary>
	public class GPSBlock : AdrLengthBlock
    {
		/// <summary>
        /// Initializes a new instance of the <see cref="GPSBlock"/> class with 0 entries.
        /// </summary>
		public GPSBlock()
		{
            Entries = Array.Empty<GPSEntry>();
		}

        /// <summary>
        /// Initializes a new instance of the <see cref="GPSBlock"/> class from the source stream.
        /// </summary>
        /// <param name="iStream">The input stream.</param>
		public GPSBlock(Stream iStream) : base(iStream)
		{
			MemoryStream mStream = new MemoryStream(Data);
			int iNumEntries = mStream.ReadByte();

			Entries = new GPSEntry[iNumEntries];

			for (int iReadCounter = 0;iReadCounter < iNumEntries;iReadCounter++)
			{
				Entries[iReadCounter] = new GPSEntry(mStream);
			}
		}

		/// <summary>
		/// Adds an entry to the GPS block.
		/// </summary>
		/// <param name="newEntry">The new entry.</param>
		public void AddEntry(GPSEntry newEntry)
		{
			if (Entries == null)
			{
				Entries = new GPSEntry[1];
			}
			else
			{
				GPSEntry[] newEntries = new GPSEntry[Entries.Length + 1];
				Entries.CopyTo(newEntries, 0);
				Entries = newEntries;
			}
			Entries[Entries.GetUpperBound(0)] = newEntry;
		}

		/// <summary>
		/// Data from the GPS entries
		/// </summary>
		public GPSEntry[] Entries { get; set; }

		/// <summary>
		/// Writes the specified output buffer.
		/// </summary>
		/// <param name="output">The output buffer.</param>
		/// <returns></returns>
		public override bool Write(Stream output)
		{
			MemoryStream mStream = new MemoryStream();
			mStream.WriteByte((byte)Entries.Length);

			for (int iWriteCounter = 0;
				iWriteCounter <= Entries.GetUpperBound(0);
				iWriteCounter++)
				Entries[iWriteCounter].Write(mStream);
			
			Data = mStream.ToArray();
			base.Write(output);
            return true;
		}

		/// <summary>
		/// Return the block of GPS data as a string.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			StringWriter mWriter = new StringWriter();
			mWriter.WriteLine(Resources.GPSBlockHeaderTitle);
			mWriter.Write(Resources.GPSBlockRecordsFieldName, Entries.Length);
			if (Entries.Length != 0) mWriter.Write(", ");
			foreach (GPSEntry entry in Entries)
			{
				mWriter.WriteLine(entry);
			}
			return mWriter.ToString();
		}
    }
}
