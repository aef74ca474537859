/*
 * Encodes and decodes the one-octet block identifier that prefixes each setup block. The top two
 * bits give the class, bit 5 marks a constructed block, and the low five bits hold the tag number.
 * The stream reader and the enumerable reader decode the octet the same way. Write packs the three
 * fields back into a single octet. Only the single-octet tag form is supported, so tag values that
 * need more octets make reading or writing throw.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    #region libraries

    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;

    using ADR;
    using Common;

    #endregion

    /// <summary>
    /// Provides a wrapper for the ASN.1 identifier in text file format as used by ADR
    /// Extracted from T-REC-X.680-200811, 8.1.3
    /// </summary>
    public class ADRSetupId : IAdrObjectBlock
    {
        /// <summary>
        /// Gets or sets a value indicating whether the setup block is constructed.
        /// </summary>
        /// <value><c>true</c> if constructed; otherwise, <c>false</c>.</value>
        public bool Constructed { get; set; }

        /// <summary>
        /// Gets or sets the class of setup record.
        /// </summary>
        /// <value>The class.</value>
        public SetupClass Class { get; set; } = SetupClass.Universal;

        /// <summary>
        /// Initializes a new instance of the <see cref="ADRSetupId"/> class.
        /// </summary>
        public ADRSetupId()
        {
           // Id 0 is the starting value until an octet is read.
           Id = 0;
        }

        /// <summary>
        /// Gets or sets the ASN.1 Universal Data Identifier for this instance.
        /// </summary>
        /// <value>The id.</value>
        public int Id { get; set; }

#region IAdrSetupBlock Members

        /// <summary>
        /// Gets the length of the data held by this instance.
        /// </summary>
        /// <value>The length of the data.</value>
        [LocalizedDisplayName("DataLength")]
        public Int32 DataLength
        {
            get
            {
                // Id values above 31 cannot be expressed in the five-bit field. For them the
                // property throws instead of reporting a length.
                if (Id > 31)
                {
                    throw new InvalidDataException("The object ID is of an unsupported type.");
                }

                // 1 octet on the wire
                return 1;
            }
        }

        /// <summary>
        /// Reads the specified input data into the block structure up to the maximum length allowed.
        /// </summary>
        /// <param name="input">The input data from which to read.</param>
        /// <param name="maximumLength">The maximum length of data that is permitted to be read.</param>
        /// <returns>
        /// The amount of data actually read.
        /// </returns>
        public Int64 Read(Stream input, Int64 maximumLength)
        {
            // ReadByte returns -1 at end of stream, which is turned into an EndOfStreamException.
            var firstChar = input.ReadByte();
            var result = 1L;

            if (firstChar == -1)
            {
                throw new EndOfStreamException();
            }

            // Worked example: octet 0xA3 gives class (0xA3 & 0xC0) >> 6 = 2, constructed true
            // because bit 0x20 is set, and Id 0x03 = 3.
            Class = (SetupClass)((firstChar & 0xc0)>>6);
            Constructed = (firstChar & 0x20) > 0;

            var firstRead = firstChar & 0x1f;
            // All five tag bits set (0x1F) marks the multi-octet tag form, which is rejected.
            if (firstRead != 0x1f) // 5 bits only
            {
                Id = firstRead;
            }
            else
            {
                throw new InvalidDataException(string.Format(CultureInfo.CurrentCulture, "The object ID ({0:X}), occuring at position {1} is of an unsupported type.", firstRead, input.Position));
            }

            // Exactly one octet is always consumed.
            return result;
        }

        /// <summary>
        /// Gives each block a chance to write whatever data is required.
        /// </summary>
        /// <param name="output">the stream to write the data to</param>
        /// <returns>true if all ok, false if not.</returns>
        public bool Write(Stream output)
        {
            // Worked example: class 2, constructed, Id 3 gives (2 << 6) | 0x20 | 3 = 0xA3.
            int localValue = (int)Class << 6;
            if (Constructed)
            {
                localValue |= 0x20;
            }

            // Id 31 is refused as well: it would encode as 0x1F, which the readers treat as the
            // multi-octet marker and reject.
            if (Id < 31)
            {
                localValue |= Id;
            }
            else
            {
                throw new InvalidDataException("The object ID is of an unsupported type.");
            }

            output.WriteByte((byte)localValue);

            return true;
        }

#endregion

        /// <summary>
        /// Reads the specified input data into the block structure up to the maximum length allowed.
        /// </summary>
        /// <param name="inputData">The input data from which to read.</param>
        /// <param name="maximumLength">The maximum length of data that is permitted to be read.</param>
        /// <returns>
        /// An enumerable of the remaining data in the input stream.
        /// </returns>
        public IEnumerable<byte> Read(IEnumerable<byte> inputData, int maximumLength)
        {
            // First throws InvalidOperationException when the input is empty.
            var firstChar = inputData.First();
            Class = (SetupClass)((firstChar & 0xc0) >> 6);
            Constructed = (firstChar & 0x20) > 0;

            var firstRead = firstChar & 0x1f;
            if (firstRead != 0x1f) // 5 bits only
            {
                Id = firstRead;
            }
            else
            {
                throw new
                    InvalidDataException(
                        string.Format(CultureInfo.CurrentCulture, "The object ID ({0:X}) is of an unsupported type.", firstRead));
            }

            // The remainder is returned lazily, one octet past the identifier.
            return inputData.Skip(1);
        }

        #region Public Methods

        /// <summary>
        /// Casts the id value to the specified Enumeration type.
        /// </summary>
        /// <typeparam name="TEnum">The type of enumeration.</typeparam>
        /// <returns>The Id for this object block, cast to an enumeration value</returns>
        public TEnum IdAs<TEnum>()
        {
            // Parses the numeric text of Id, so any enum type works. A number with no named member
            // still yields that numeric enum value, and a non-enum TEnum makes Enum.Parse throw.
            return (TEnum)Enum.Parse(typeof(TEnum), Id.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // keep simple as used by the PropertyGrid
            return string.Format("{{SetupId {0}, Length: {1}}}", Id, DataLength);
        }

        #endregion
    }
}
