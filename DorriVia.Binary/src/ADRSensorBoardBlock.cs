/*
 * Parses a length-prefixed block into sensor board entries. The first data byte is the entry
 * count, and each entry then reads its bytes in turn from the same in-memory stream.
 */
using System.IO;
using Tormera.Common;

namespace DorriVia.Binary
{
	/// <summary>
	/// Summary description for ADRSensorBoardBlock.
	/// </summary>
	public class ADRSensorBoardBlock : AdrLengthBlock
  {
		
		private ADRSensorBoardEntry[] m_Entries;

		public ADRSensorBoardBlock() : base ()
    {
		}

		public ADRSensorBoardBlock(System.IO.Stream iStream) : base (iStream)
    {
      MemoryStream stream = new MemoryStream(this.Data);
			int cnt = stream.ReadByte();
			// If the data is empty, ReadByte returns -1 and Entries stays null.
			if (cnt >= 0)
			{
				m_Entries = new ADRSensorBoardEntry[cnt];
				for (int i = m_Entries.GetLowerBound(0);i<=m_Entries.GetUpperBound(0);i++)
				{
					m_Entries[i] = new ADRSensorBoardEntry(stream);
				}
			}
		}

		public ADRSensorBoardEntry[] Entries 
		{
			get 
			{
				return this.m_Entries;
			}
			set 
			{
				this.m_Entries = value;
			}
		}
		
	}
}
