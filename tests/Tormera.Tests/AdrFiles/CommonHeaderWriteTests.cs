/*
 * Builds pieces of the ADR common header in memory streams, writes them, reads them back and
 * checks that values, byte layout and stream position survive. Each test either feeds the reader
 * hand-made bytes added after a written header, or writes a header built in code and parses it
 * again. The last test cuts a written header short and checks its validation instead of its
 * values.
 */
using System;
using System.IO;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using Xunit;

namespace Tormera.Tests.AdrFiles
{
    /// <summary>
    /// Parts of the common ADR file header written out and read back.
    /// </summary>
    public class CommonHeaderWriteTests
    {
        [Fact]
        public void AnEnhancedSensorEntryIsWrittenAsItIsReadWithItsChangedValues()
        {
            var input = new MemoryStream();
            input.WriteByte(5);                                     // sensor id
            input.WriteByte(1);                                     // sensor type
            input.WriteByte(0x0F);                                  // debounce, sensitivity, hysteresis, offset
            // The length-prefixed block supplies the entry's remaining settings after the three
            // single bytes; its written form is read by the entry constructor below.
            new AdrLengthBlock { Data = new byte[] { 0x10, 0x00, 7, 8, 0x83 } }.Write(input);
            input.Position = 0;
            var entry = new ADREnhancedSensorEntry(input);
            // A debounce of 300 does not fit in one byte, so reading it back as 300 shows the full
            // value is kept. Hysteresis, offset and WIM algorithm are not changed and must come
            // through from the input block.
            entry.Debounce = 300;
            entry.Sensitivity = 9;

            var output = new MemoryStream();
            entry.Write(output);
            output.Position = 0;
            var read = new ADREnhancedSensorEntry(output);

            Assert.Equal(5, read.SensorID);
            Assert.Equal(300, read.Debounce);
            Assert.Equal(9, read.Sensitivity);
            Assert.Equal(8, read.Hysteresis);
            Assert.Equal(3, read.Offset);
            Assert.Equal(WIMAlgorithmSetting.Negetive, read.WimAlgorithm);
            // Position equal to length means the reader consumed exactly the bytes the writer
            // produced, no more and no fewer.
            Assert.Equal(output.Length, output.Position);
        }

        [Fact]
        public void AHeaderWhoseLastFlaggedBlockIsAtTheFlagsUpperBoundIsReadWhole()
        {
            var header = new BaseFileHeader { Started = new DateTime(2024, 3, 15), Finished = new DateTime(2024, 3, 16) };
            var written = new MemoryStream();
            header.Write(written);
            var input = new MemoryStream();
            input.Write(written.ToArray(), 0, (int)written.Length - 1);  // all but the (empty) optional block flags
            input.Write(new byte[] { 0x80, 0x80, 0x40 });               // three flag bytes: only the last flag, 20
            new AdrLengthBlock { Data = new byte[] { 1, 2, 3 } }.Write(input);
            // The expected bytes run up to the end of the flagged block; the 0xEE byte added next
            // lies outside the header.
            var expected = input.ToArray();
            input.WriteByte(0xEE);                                      // what follows the header
            input.Position = 0;

            var read = new BaseFileHeader(input);

            // Reading must stop exactly at the end of the flagged block, so the next byte left in
            // the stream is the 0xEE marker.
            Assert.Equal(0xEE, input.ReadByte());
            var output = new MemoryStream();
            read.Write(output);
            // Writing the read header must reproduce the three flag bytes and the block unchanged,
            // not a shorter or re-ordered form.
            Assert.Equal(expected, output.ToArray());
        }

        [Fact]
        public void AnAddedFileInformationBlockIsWrittenWithItsFileType()
        {
            // AddOptionalDataBlock returns the new block, which the next line casts so it can set
            // the file type before the header is written.
            var header = new BaseFileHeader { Started = new DateTime(2024, 3, 15), Finished = new DateTime(2024, 3, 16) };
            ((AdrFileInfoBlock)header.AddOptionalDataBlock(OptionalBaseFileData.AdditionalFileInfo)).FileType = Tormera.Common.DataFileType.BinnedData;
            var written = new MemoryStream();
            header.Write(written);
            written.Position = 0;

            // The file type set on the block survives the write and read, and is reached through
            // the header's FileInformation.
            Assert.Equal(Tormera.Common.DataFileType.BinnedData, new BaseFileHeader(written).FileInformation.FileType);
        }

        [Fact]
        public void AHeaderWhoseOptionalBlockIsCutShortIsNotValid()
        {
            var header = new BaseFileHeader { Started = new DateTime(2024, 3, 15), Finished = new DateTime(2024, 3, 16), NumberOfArrays = 1 };
            // The header declares one array and is given its array block, so the array information
            // is complete and only the location block is cut short.
            header.BasicArrayInfo = new ADRSensorArrayBlock(1, ADRSensorArrayType.AT_2TUBE);
            header.AddOptionalDataBlock(OptionalBaseFileData.LocationInfo);
            var written = new MemoryStream();
            header.Write(written);
            // The stream ends the location block's data length plus one byte before the written
            // end, so the reader runs out inside the last optional block.
            var input = new MemoryStream(written.ToArray(), 0, (int)written.Length - header.LocationInfo.DataLength - 1);  // without the location block

            // The constructor returns without throwing on the short stream; the fault shows up
            // only through validation.
            var read = new BaseFileHeader(input);

            // The callback returns true for every failure it is given, so the false result is the
            // header's own verdict.
            Assert.False(read.PerformValidation((s, f) => true, null));
        }
    }
}
