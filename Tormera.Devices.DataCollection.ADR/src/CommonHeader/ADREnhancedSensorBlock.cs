/*
 * Decodes a sensor list from a length-prefixed block. The base constructor reads the block from
 * the stream, and its Data payload is then parsed as a count byte followed by that many
 * ADREnhancedSensorEntry records. ToString renders a localized header, the count and one text line
 * per entry.
 */
using System;
using System.IO;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Common;

namespace Tormera.Devices.DataCollection.ADR.CommonHeader
{
    public class ADREnhancedSensorBlock : AdrLengthBlock
    {
        #region Instance Variables
        private ADREnhancedSensorEntry[] _sensors;
        #endregion



        #region Class Constructor(s)

        public ADREnhancedSensorBlock()
        {
            _sensors = Array.Empty<ADREnhancedSensorEntry>();
        }

        public ADREnhancedSensorBlock(Stream iStream) : base(iStream)
        {
            MemoryStream mStream = new MemoryStream(Data);
            // The count is a single byte, so a block holds at most 255 entries. Each entry
            // consumes its own bytes from mStream in turn, so entries must be parsed in order.
            byte numSensors = (byte)mStream.ReadByte();
            _sensors = new ADREnhancedSensorEntry[numSensors];
            for (int count = 0; count < numSensors; count++)
            {
                _sensors[count] = new ADREnhancedSensorEntry(mStream);
            }
        }
        #endregion



        #region Public Properties

        [LocalizedDisplayName("Sensors")]
        public ADREnhancedSensorEntry[] Sensors
        {
            get => _sensors;
            set => _sensors = value;
        }
        #endregion



        #region Public Methods

        /// <summary>
        /// Each entry's line comes from AdrEnhancedSensorEntryOutputTextBuilder, so changing entry
        /// formatting there changes this output too.
        /// </summary>
        public override string ToString()
        {
            StringWriter sw = new StringWriter();
            sw.WriteLine("{0},", ADREnhancedSensorBlockText.HeaderTitle);
            sw.WriteLine("{0}: {1}", ADREnhancedSensorBlockText.NumSensorsAttribute, _sensors.Length);
            for (int index = 0; index < _sensors.Length; index++)
            {
                sw.WriteLine(new AdrEnhancedSensorEntryOutputTextBuilder(_sensors[index]).OutputText);
            }
            return sw.ToString();
        }
        #endregion
    }
}
