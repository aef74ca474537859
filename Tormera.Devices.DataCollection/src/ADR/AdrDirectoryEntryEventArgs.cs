/*
 * One file of an ADR unit's directory: the entry the unit sends (see AdrSend), as the directory
 * tasks report it and the download, attribute and delete tasks take it back.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollection.ADR
{
    public class AdrDirectoryEntryEventArgs : DirectoryEntryBaseEventArgs
    {
        private const int MediumNameLength = 16;

        /// <summary>The medium (memory card, compact flash) the file is on.</summary>
        public int MediumIndex { get; set; }

        public FileAttribute Attributes { get; set; }

        /// <summary>Reads an entry of the directory; null when it cannot be read.</summary>
        internal static AdrDirectoryEntryEventArgs FromEntry(byte[] data, int offset)
        {
            if (data.Length - offset < Constants.DIRECTORY_ENTRY_SIZE)
            {
                return null;
            }

            var name = Encoding.ASCII.GetString(data, offset, Constants.MAX_FILENAME_LEN).TrimEnd('\0');
            if (name.Length == 0 || name.IndexOf('\0') >= 0)
            {
                return null;
            }

            var position = offset + Constants.MAX_FILENAME_LEN;
            var medium = data[position++];
            var mediumName = Encoding.ASCII.GetString(data, position, MediumNameLength).TrimEnd('\0');
            position += MediumNameLength;
            var type = (FileTypeFlag)((data[position] << 8) | data[position + 1]);
            var attributes = (FileAttribute)((data[position + 2] << 8) | data[position + 3]);
            var size = ((long)data[position + 4] << 24) | ((long)data[position + 5] << 16) | ((long)data[position + 6] << 8) | data[position + 7];
            position += 8;

            DateTime timeStamp;
            try
            {
                timeStamp = new AdrRtc(new MemoryStream(data, position, 7)).Date;
            }
            catch (ArgumentException)
            {
                return null;
            }

            return new AdrDirectoryEntryEventArgs
            {
                FileName = name,
                MediumIndex = medium,
                MediaName = mediumName,
                FileType = type,
                Attributes = attributes,
                FileSize = size,
                FileTimeStamp = timeStamp,
                IsNew = (attributes & FileAttribute.New) != 0,
                IsCurrent = (attributes & FileAttribute.Tagged) != 0,
                IsDownloadable = true,
                UniqueKey = string.Format(CultureInfo.InvariantCulture, "{0}/{1}/{2:yyyyMMddHHmmss}", medium, name, timeStamp),
            };
        }
    }
}
