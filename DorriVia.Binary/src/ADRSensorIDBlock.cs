/*
 * Reads a length-prefixed block in which the data bytes after the first are sensor IDs, one byte
 * per sensor. That makes NumSensors the data length minus one.
 */
using System.IO;

namespace DorriVia.Binary
{
	/// <summary>
	/// Summary description for ADRSensorIDBlock.
	/// </summary>
	public class ADRSensorIDBlock : AdrLengthBlock
	{
		byte[] mSensorId;

		public ADRSensorIDBlock() : base ()
		{

		}

		public ADRSensorIDBlock(System.IO.Stream iStream) : base (iStream)
		{
			this.mSensorId = new byte[this.DataLength-1];
			for (int i = 1;i<=this.Data.GetUpperBound(0);i++)
			{
				this.mSensorId[i-1] = this.Data[i];
			}

		}

		public int NumSensors 
		{
			get 
			{
				return this.mSensorId.GetLength(0);
			}
		}

		public byte[] SensorID 
		{
			get 
			{
				return this.mSensorId;
			}
		}
	}
}
