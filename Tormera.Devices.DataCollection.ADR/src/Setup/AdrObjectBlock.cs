/*
 * Keeps a setup block as an opaque run of raw bytes and moves those bytes between streams, byte
 * sequences and XML. Reading replaces the single shared buffer. Writing emits that buffer
 * unchanged. The XML form carries the same bytes as an uppercase hex string, with a Type attribute
 * naming the runtime class. The extension methods clone, copy and compare any block by writing it
 * to a memory stream, so they work with every block type through its own binary layout rather than
 * its properties.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    #region libraries
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Text;
    using System.Xml;
    using System.Xml.Linq;

    using Common;
    using Tormera.Common;
    using DorriVia.Binary;
    using Tormera.Devices.DataCollection.ADR.Model;
    #endregion

    /// <seealso cref="AdrObjectBlockExtensions" />
    public class AdrObjectBlock : IAdrObjectBlock, IXmlConvertible, IRaisesChanged
    {
        /// <summary>
        /// Every member reads or replaces this one buffer. Write emits it verbatim, so its length
        /// is the block's size on the wire.
        /// </summary>
        private byte[] _data;

        /// <summary>
        /// Initializes a new instance of the <see cref="AdrObjectBlock"/> class.
        /// </summary>
        public AdrObjectBlock()
        {
            // Starts with an empty array so that DataLength, ToString and Write all work on a
            // fresh block. Write emits nothing for an empty block.
            _data = Array.Empty<byte>();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="AdrObjectBlock"/> class.
        /// </summary>
        /// <param name="input">used to initialize the block from a stream of data being read in.</param>
        /// <param name="maximumLength">Maximum number of bytes available to read.</param>
        public AdrObjectBlock(Stream input, long maximumLength)
        {
            // Fills the buffer from the stream through InternalRead, sized to the bytes actually
            // read, at most maximumLength.
            InternalRead(input, maximumLength);
        }


        /// <summary>
        /// Gets the length of the data held by this instance.
        /// </summary>
        /// <value>The length of the data.</value>
        [LocalizedDisplayName("DataLength")]
        public Int32 DataLength => _data.Length;

        #region Public Properties

        /// <summary>
        /// Gets or sets the data.
        /// </summary>
        /// <value>The data.</value>
        [Browsable(false)]
        public Byte[] Data
        {
            get => _data;
            set
            {
                var oldValue = _data;
                _data = value;
                // Changed fires only when a different array reference is assigned. Editing the
                // current array in place and assigning it again raises nothing. Listeners receive
                // the previous array as the old value.
                if (oldValue != value && Changed != null)
                {
                    Changed(this, new SettingChangeEventArgs(nameof(Data), oldValue));
                }
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            // Note that ToString() is used by the PropertyGrid to display the value of this object.
            StringWriter ostream = new StringWriter();
            // The first line gives the byte count. The second lists each byte in uppercase hex
            // without leading zeros, separated by commas, so bytes 0x0A and 0xFF show as "A, FF".
            ostream.WriteLine(AdrLengthBlockText.DataLength, _data.Length);
            StringBuilder showBytes = new StringBuilder(AdrLengthBlockText.DataString);
            for (int i = _data.GetLowerBound(0); i <= _data.GetUpperBound(0); i++)
            {
                if (i > _data.GetLowerBound(0))
                {
                    showBytes.Append(", ");
                }
                showBytes.Append(_data[i].ToString("X", CultureInfo.InvariantCulture));
            }
            ostream.WriteLine(showBytes.ToString());
            return ostream.ToString();
        }


        /// <summary>
        /// Reads data using a simple blob read.
        /// </summary>
        /// <param name="input">used to initialize the block from a stream of data being read in.</param>
        /// <param name="maximumLength">Maximum number of bytes available to read.</param>
        /// <returns>the amount of data actually read</returns>
        [Obsolete("Use the alternate Read method taking an IEnumerable<byte> parameter.", true)]
        public virtual Int64 Read(Stream input, Int64 maximumLength) => InternalRead(input, maximumLength);

        /// <summary>
        /// Reads up to maximumLength bytes, keeps only the bytes actually read and reports that
        /// figure as the number of bytes consumed.
        /// </summary>
        private Int64 InternalRead(Stream input, Int64 maximumLength)
        {
            _data = new byte[maximumLength];
            int total = input.ReadAtLeast(_data, _data.Length, throwOnEndOfStream: false);
            if (total < _data.Length)
            {
                Array.Resize(ref _data, total);
            }
            return total;
        }

        /// <summary>
        /// Gives each block a chance to write whatever data is required.
        /// </summary>
        /// <param name="output">the stream to write the data to</param>
        /// <returns>true if all ok, false if not.</returns>
        public virtual bool Write(Stream output)
        {
            // An empty block writes nothing. The method returns true in every case.
            if (_data.Length != 0)
            {
                output.Write(_data, 0, _data.Length);
            }

            return true;
        }

        #endregion

        /// <summary>
        /// Occurs when the value in the block changes.
        /// </summary>
        public event EventHandler<SettingChangeEventArgs> Changed;

        /// <summary>
        /// Converts the supplied XmlElement into an instance of the derived type.
        /// </summary>
        /// <param name="element">The element that describes the object.</param>
        /// <returns>An instance of the derived type.</returns>
        public object FromXmlElement(XmlElement element)
        {
            // This is the inverse of ToXmlElement: the element's inner text is the hex string of
            // the bytes. It replaces the buffer directly rather than through Data, so Changed is
            // not raised.
            string newHex = element.InnerXml;
            var bytes = newHex.FromRawHexToByteArray();
            _data = bytes;

            return this;
        }

        /// <summary>
        /// Converts this instance into an <see cref="XmlElement"/>.
        /// </summary>
        /// <param name="document">The document that will own the result.</param>
        /// <returns>An <see cref="XmlElement" /> that can be successfully parsed by FromXmlElement method.</returns>
        public XmlElement ToXmlElement(XmlDocument document)
        {
            // The element is always named AdrObjectBlock, even for derived types; the Type
            // attribute carries the actual class name.
            var newBlockElement = document.CreateElement(nameof(AdrObjectBlock));
            
            var typeElement = document.CreateAttribute("Type");
            typeElement.InnerText = GetType().Name;
            newBlockElement.Attributes.Append(typeElement);
            
            // The bytes become two hex characters each, so a 3-byte block gives a 6-character
            // body.
            newBlockElement.InnerXml = HexStr(_data);
            return newBlockElement;
        }

        private string HexStr(byte[] p)
        {
            char[] c = new char[p.Length * 2];
            // bx walks the bytes and cx walks the characters. cx advances twice per byte, once in
            // the loop header and once in the ++cx below, so each byte fills two character slots.
            for (int bx = 0, cx = 0; bx < p.Length; ++bx, ++cx)
            {
                byte b = ((byte)(p[bx] >> 4));
                // Converts a nibble to ASCII. Values 0 to 9 add 0x30 to reach '0' to '9'. Values
                // 10 to 15 add 0x37, so 10 becomes 0x41, 'A'. Byte 0x3C therefore gives '3' then
                // 'C'.
                c[cx] = (char)(b > 9 ? b + 0x37 : b + 0x30);
                b = ((byte)(p[bx] & 0xF));
                c[++cx] = (char)(b > 9 ? b + 0x37 : b + 0x30);
            }
            return new string(c);
        }

        /// <summary>
        /// Reads the specified input data into the block structure up to the maximum length allowed.
        /// </summary>
        /// <param name="inputData">The input data from which to read.</param>
        /// <param name="maximumLength">The maximum length of data that is permitted to be read.</param>
        /// <returns>
        /// An enumerable of the remaining data in the input stream.
        /// </returns>
        public virtual IEnumerable<byte> Read(IEnumerable<byte> inputData, int maximumLength)
        {
            // Takes at most maximumLength bytes, so shorter input gives a shorter block. The
            // remainder is materialized into an array so later readers do not re-enumerate the
            // source. For example, 10 input bytes with a maximum of 4 leave a 4-byte block and
            // return 6 bytes.
            _data = inputData.Take(maximumLength).ToArray();

            // return the remaining data
            return inputData.Skip(_data.Length).ToArray();
        }
    }

    /// <seealso cref="Tormera.Devices.DataCollection.ADR.Setup.AdrObjectBlock" />
    public static class AdrObjectBlockExtensions
    {
        /// <summary>
        /// Returns an <see cref="XElement"/> instance that represents this instance.
        /// </summary>
        /// <param name="block">An <see cref="IAdrObjectBlock"/> instance.</param>
        /// <returns>An <see cref="XElement"/> instance.</returns>
        /// <exception cref="System.NotSupportedException">
        /// The object block does not support conversion to an XElement.
        /// </exception>
        public static XElement ToXElement(this IAdrObjectBlock block)
        {
            // Only IXmlConvertible blocks can convert. The element is built in a throwaway
            // XmlDocument and its OuterXml is re-parsed into LINQ to XML. Any other block type
            // throws NotSupportedException.
            if (block is IXmlConvertible xmlConvertible)
            {
                var document = new XmlDocument();

                var newBlockElement = xmlConvertible.ToXmlElement(document);

                return XElement.Parse(newBlockElement.OuterXml);
            }

            throw new NotSupportedException("The underlying type does not support conversion to an XElement.");
        }

        /// <summary>
        /// Clones the specified object block.
        /// </summary>
        /// <typeparam name="T">The type of object block.</typeparam>
        /// <param name="block">The block to clone.</param>
        /// <returns>A copy of the block.</returns>
        public static T Clone<T>(this T block)
            where T : IAdrObjectBlock, new()
        {
            // The clone gets its content through CopyFrom, so it holds whatever the source writes
            // and the new instance then parses.
            var result = new T();
            
            result.CopyFrom(block);
            return result;
        }

        /// <summary>
        /// Copies data from a source object to a destination object.
        /// </summary>
        /// <typeparam name="T">The type of setup object.</typeparam>
        /// <param name="destination">The destination object.</param>
        /// <param name="source">The source object</param>
        public static void CopyFrom<T>(this T destination, T source)
            where T : IAdrObjectBlock
        {
            // Serializes the source with its own Write and feeds the whole result to the
            // destination's Read, with the full length as the limit. The remaining-data result of
            // Read is discarded.
            using (var intermediate = new MemoryStream())
            {
                source.Write(intermediate);
                var intermediateData = intermediate.ToArray();
                destination.Read(intermediateData, intermediateData.Length);
            }
        }

        /// <summary>
        /// Tests the values of the supplied objects for equivalence.
        /// </summary>
        /// <typeparam name="T">The type of setup object.</typeparam>
        /// <param name="first">The instance on which the method is invoked.</param>
        /// <param name="second">The instance against which the return value.</param>
        /// <returns>
        /// <see langword="true" /> if the value of the specified object is the same as the value of the current instance; otherwise, <see langword="false" />.
        /// </returns>
        public static bool IsEquivalentTo<T>(this T first, T second)
            where T : IAdrObjectBlock
        {
            // Equivalence means identical written bytes, not equal properties. Two blocks whose
            // in-memory fields differ still match if they serialize the same. For example, an
            // ArrayDimensions with one dimension null and another with it set to 0 match while any
            // other dimension is set.
            IEnumerable<byte> firstData;
            using (var ms = new MemoryStream())
            {
                first.Write(ms);
                firstData = ms.ToArray();
            }
            IEnumerable<byte> secondData;
            using (var ms = new MemoryStream())
            {
                second.Write(ms);
                secondData = ms.ToArray();
            }

            return firstData.SequenceEqual(secondData);
        }
    }
}
