using System;
using System.Globalization;
using System.IO;

// ReSharper disable once CheckNamespace
namespace Tormera.Devices.DataCollection.ADR.CommonHeader
{
	/// <summary>
	/// Class to read and write an extensible set of flag fields.
	/// </summary>
	public class ExtensibleFlagField : DorriVia.Binary.IBinaryData
    {
		private const int MaxFlagBytes = 3;
		private byte[] _bRawFlags;
		private int _numBytesRead;

		/// <summary>
		/// Initializes a new instance of the <see cref="ExtensibleFlagField"/> class.
		/// </summary>
		public ExtensibleFlagField()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ExtensibleFlagField"/> class from the source stream.
		/// </summary>
		/// <param name="iStream">The input stream.</param>
		public ExtensibleFlagField(Stream iStream)
		{
			Read(iStream);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ExtensibleFlagField"/> class with a certain number of flags (all default to false).
		/// </summary>
		/// <param name="count"></param>
		public ExtensibleFlagField(int count)
		{
			int numBytes = (count / 7) + 1;
			UpperBound = count;
			_bRawFlags = new byte[numBytes];
		}

		/// <summary>
		/// The indexed flag
		/// </summary>
		public bool this[int index]
		{
			get
			{
				bool blnResult = false;
				int iByteIndex = index / 7;
				int iBitIndex = index % 7;
				if (index > UpperBound)
				{
					throw new ArgumentOutOfRangeException("index", string.Format(CultureInfo.CurrentCulture, "Index exceeds maximum value of {0} for this flag field.", UpperBound));
				}
				if ((_bRawFlags[iByteIndex] & (1 << iBitIndex)) != 0)
				{
					blnResult = true;
				}
				return blnResult;
			}
			set
			{
				int iBitIndex = index % 7;
				int iByteIndex = index / 7;
				if (index > UpperBound)
				{
					throw new ArgumentOutOfRangeException("index", string.Format(CultureInfo.CurrentCulture, "Index exceeds maximum value of {0} for this flag field.", UpperBound));
				}
				if (value)
				{
					// enter the flag
					_bRawFlags[iByteIndex] |= (byte)(1 << iBitIndex);
				}
				else
				{
					// remove the flag
					_bRawFlags[iByteIndex] &= (byte)~(1 << iBitIndex);
				}
			}
		}

		/// <summary>
		/// Gets the upper bound for the flags in this field.
		/// </summary>
		public int UpperBound { get; private set; }

		/// <summary>
		/// Counts the number of true flags in this field from indices <paramref name="from"/> to <paramref name="to"/>.
		/// </summary>
		/// <param name="from">[Inclusive] Zero-indexed position to start counting from.</param>
		/// <param name="to">[Inclusive] Zero-indexed position to end counting at.</param>
		/// <returns>
		/// Number of true flags between indices <paramref name="from"/> and <paramref name="to"/>.
		/// </returns>
		public int Count(int from, int to)
		{
			int result = 0;
			if (from < 0) from = 0;
			if (to > UpperBound) to = UpperBound;

			for (int index = from;index <= to;index++)
			{
				if (this[index])
				{
					result++;
				}
			}
			return result;
		}

		/// <summary>
		/// Counts the number of true flags in this field from indices <paramref name="from"/> to the end.
		/// </summary>
		/// <param name="from">Zero-indexed position to start counting from.</param>
		/// <returns>
		/// Number of true flags between indices <paramref name="from"/> and the end.
		/// </returns>
		public int Count(int from)
		{
			return Count(from, UpperBound);
		}

		/// <summary>
		/// Gets the number of bytes read in the last read.
		/// </summary>
		public int NumBytesRead => _numBytesRead;

		#region IBinaryData Members

		/// <summary>
		/// Reads the specified input buffer.
		/// </summary>
		/// <param name="input">The input buffer.</param>
		public void Read(Stream input)
		{
			_numBytesRead = 0;
			int iTempByte = input.ReadByte();
			_numBytesRead++;
			int iByteCounter = 0;

			_bRawFlags = new byte[MaxFlagBytes];

			while ((iTempByte & 0x80) != 0)
			{
				_bRawFlags[iByteCounter++] = (byte)iTempByte;
				if (iByteCounter >= MaxFlagBytes)
				{
					throw new ArgumentOutOfRangeException("ExtensibleFlagField", "Too many info bytes.");
				}
				iTempByte = input.ReadByte();
				_numBytesRead++;
			}
			_bRawFlags[iByteCounter++] = (byte)iTempByte;

			int maxFlagIndicator = (iByteCounter * 7) - 1;
			if (UpperBound < maxFlagIndicator) UpperBound = maxFlagIndicator;
		}

		/// <summary>
		/// Writes the specified output buffer.
		/// </summary>
		/// <param name="output">The output buffer.</param>
		/// <returns></returns>
		public bool Write(Stream output)
		{
			int iEstBytesRequired = _bRawFlags.GetUpperBound(0);
			if (UpperBound / 7 < iEstBytesRequired)
			{
				// reallocs aren't working out right, so create a new one based off the size determined by this.UpperBound
				iEstBytesRequired = UpperBound / 7;
			}

			// Figure out the right number of bytes we need to output, no matter
			// how much we've been told we need.
			while (iEstBytesRequired > 0)
			{
				if ((_bRawFlags[iEstBytesRequired] & 0x7F) != 0)
				{
					break;
				}
				iEstBytesRequired--;
			}

			for (int iCount = _bRawFlags.GetLowerBound(0);
				iCount <= iEstBytesRequired;
				iCount++)
			{
				if (iCount < iEstBytesRequired)
				{
					_bRawFlags[iCount] |= (byte)'\x80';
				}
				else
				{
					_bRawFlags[iCount] &= (byte)0x7F;
				}
				output.WriteByte(_bRawFlags[iCount]);
			}

			return true;
		}

		#endregion

		/// <summary>
		/// Gets the flags as a combined integer. Effectively, ORs all the flags together.
		/// </summary>
		public int ORedFlags
		{
			get
			{
				// OR flags together... used for display when we don't know all the flags.
				int combinedFlagsWord = 0;
				for (int iByteLength = 0; iByteLength < _bRawFlags.Length; iByteLength++)
				{
					combinedFlagsWord |= _bRawFlags[iByteLength] << iByteLength * 8;
				}

				return combinedFlagsWord;
			}
		}

		internal byte[] RawFlags
		{
			get { return _bRawFlags; }
		}
    }
}
