/*
 * Turns the sensor section of a setup file into a list of sensor entries. After the raw block is
 * loaded from binary or XML, BuildEntriesFromDataBlock walks it as a series of id, length and
 * value records and passes each known record to a reader from _lookupMethod. Board number, board
 * type and sensor number records start a new entry after saving the one in progress, while array
 * and position records fill in the current entry. The class then behaves as an ordinary list of
 * those entries.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Tormera.Common;
using DorriVia.Binary;
using DorriVia.Device;
using Tormera.Extensions;



namespace Tormera.Devices.DataCollection.ADR.Setup
{
	public class SensorBlock : AdrObjectBlock, ICanValidate, IList<SensorEntry>, IXmlConvertible
		{
		/// <summary>
		/// Maps each record identifier to its reader. A reader takes the entry in progress, the
		/// record's value bytes and its length, and returns the entry to carry on with.
		/// </summary>
		private readonly Dictionary<SensorBlockIdentifier, Func<SensorEntry, IEnumerable<byte>, int, SensorEntry>> _lookupMethod;

		private readonly List<SensorEntry> _sensorEntries = new List<SensorEntry>();

        public SensorBlock()
        {
            _lookupMethod = new Dictionary<SensorBlockIdentifier, Func<SensorEntry, IEnumerable<byte>, int, SensorEntry>>
            {
                { SensorBlockIdentifier.BoardNumber, ReadBoardNumber },
                { SensorBlockIdentifier.BoardType, ReadBoardType },
                { SensorBlockIdentifier.SensorNumber, ReadSensorNumber },
                { SensorBlockIdentifier.SensorArray, ReadSensorArray },
                { SensorBlockIdentifier.SensorPosition, ReadSensorPosition },
            };
		}

		private SensorEntry ReadBoardNumber(SensorEntry entry, IEnumerable<byte> data, int maximumLength)
		{
			SaveCurrentEntry( entry );

			SetupObjectNumericValue boardNumber = new SetupObjectNumericValue( 255 );
			boardNumber.Read( data, maximumLength );
			int id = Convert.ToInt32( boardNumber.Value );

            // The board type carries over from the previous entry. The sensor number, array and
            // position start at zero.
            return new SensorEntry
            {
                BoardNumber = id,
                BoardType = entry.BoardType,
            };
        }

		private SensorEntry ReadBoardType(SensorEntry entry, IEnumerable<byte> data, int maximumLength)
		{
			SaveCurrentEntry( entry );

			SetupObjectEnumeratedValue<ADRSensorBoardType> boardType = new SetupObjectEnumeratedValue<ADRSensorBoardType>();
			boardType.Read( data, maximumLength );
			ADRSensorBoardType type = boardType.Value;

            // Keeps the board number, so a type record can come before or after the number record.
            return new SensorEntry
            {
                BoardNumber = entry.BoardNumber,
                BoardType = type,
            };
        }

		private SensorEntry ReadSensorNumber(SensorEntry entry, IEnumerable<byte> data, int maximumLength)
		{
			SaveCurrentEntry( entry );

            var number = new SetupObjectNumericValue( 255 );

			number.Read( data, maximumLength );
			int id = Convert.ToInt32( number.Value );

            // Each sensor number record begins a new entry on the current board. For the sequence
            // type, board 1, sensor 1, position 2, sensor 2, position 3, two entries result: the
            // first is saved when sensor 2 is read, and the last is saved when the walk ends.
            return new SensorEntry
            {
                BoardNumber = entry.BoardNumber,
                BoardType = entry.BoardType,
                SensorNumber = id,
            };
        }

		private void SaveCurrentEntry(SensorEntry entry)
		{
			// Entries that lack a board type or a sensor number are dropped, so the empty starting
			// entry and board-only entries never reach the list.
			if ( entry != null && entry.HasData )
			{
				_sensorEntries.Add( entry );
			}
		}

		private SensorEntry ReadSensorArray(SensorEntry entry, IEnumerable<byte> data, int maximumLength)
		{
			// Updates the current entry in place instead of starting a new one.
			SetupObjectNumericValue array = new SetupObjectNumericValue( 255 );
			array.Read( data, maximumLength );
			entry.Array = Convert.ToInt32( array.Value );

			return entry;
		}

		private SensorEntry ReadSensorPosition(SensorEntry entry, IEnumerable<byte> data, int maximumLength)
		{
			SetupObjectNumericValue position = new SetupObjectNumericValue( 255 );
			position.Read( data, maximumLength );
			entry.Position = Convert.ToInt32( position.Value );

			return entry;
		}

		public void Add(SensorEntry item) => _sensorEntries.Add( item );

		public void Clear() => _sensorEntries.Clear();

		public bool Contains(SensorEntry item) => _sensorEntries.Contains( item );

		public void CopyTo(SensorEntry[] array, int arrayIndex) => _sensorEntries.CopyTo( array, arrayIndex );

		public bool Remove(SensorEntry item) => _sensorEntries.Remove( item );

		public int Count => _sensorEntries.Count;

		public bool IsReadOnly => false;

        object IXmlConvertible.FromXmlElement( System.Xml.XmlElement element ) => FromXmlElement( element );

        public new object FromXmlElement( System.Xml.XmlElement element )
		{
			// The base loads the raw bytes, and the entries are then derived from them.
			base.FromXmlElement( element );
			BuildEntriesFromDataBlock();

			return this;
		}

		public bool PerformValidation(Tormera.Common.ValidationFailureHandler failureHandler, IContext validationContext)
		{
			return true;
		}

        public override IEnumerable<byte> Read(IEnumerable<byte> inputData, int maximumLength)
        {
            IEnumerable<byte> returnValue = base.Read(inputData, maximumLength);

            BuildEntriesFromDataBlock();

            return returnValue;
        }

		private void BuildEntriesFromDataBlock()
		{
			int position = 0;
			SensorEntry currentEntry = new SensorEntry();
			ADRSetupId blockId = new ADRSetupId();
			SetupObjectLengthHandler lengthHandler = new SetupObjectLengthHandler();

			while ( position < Data.Length )
			{
				var data = Data.Skip(position);
                int maximumLength = DataLength - position;

				data = blockId.Read( data, maximumLength );

				// The length is read from the full Data at the offset just past the identifier.
				// The value bytes are then reached by skipping the length's encoded size.
				int length = lengthHandler.ReadLength( Data, position + blockId.DataLength );
				data = data.Skip( lengthHandler.EncodedLength( length ) );
                SensorBlockIdentifier setupId = blockId.IdAs<SensorBlockIdentifier>();
				// Records whose identifiers have no reader are skipped, but they still advance the
				// position.
				if ( _lookupMethod.TryGetValue( setupId, out var handler ) )
				{
					currentEntry = handler(currentEntry, data, length );
				}

				// Steps past the whole record: identifier bytes, encoded length bytes and the
				// value. If the identifier and the length take one byte each and the value takes
				// two, position moves on by 4.
				position += blockId.DataLength + lengthHandler.EncodedLength( length ) + length;
			}

			// No record follows the last entry to trigger its save, so it is saved here.
			SaveCurrentEntry( currentEntry );
		}

		public int IndexOf(SensorEntry item) => _sensorEntries.IndexOf(item);

		public void Insert(int index, SensorEntry item) => _sensorEntries.Insert(index, item);

		public void RemoveAt(int index) => _sensorEntries.RemoveAt(index);

		public SensorEntry this[int index] { get => _sensorEntries[index]; set => _sensorEntries[index] = value; }

		public IEnumerator<SensorEntry> GetEnumerator() => _sensorEntries.GetEnumerator();

		IEnumerator IEnumerable.GetEnumerator() => _sensorEntries.GetEnumerator();
		}

	public class SensorEntry
		{
		public ADRSensorBoardType BoardType { get; internal set; }

		public int BoardNumber { get; internal set; }

		public int SensorNumber { get; internal set; }

	    /// <summary>
	    /// An entry counts only when both the board type and the sensor number are non-zero.
	    /// </summary>
	    public bool HasData => BoardType != 0 && SensorNumber != 0;
		public int Array { get; internal set; }

		public int Position { get; internal set; }

		public int SensorId { get; set; }
		}

}
