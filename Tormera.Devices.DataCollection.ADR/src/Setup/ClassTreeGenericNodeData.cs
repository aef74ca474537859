/*
 * Holds the four data bytes that follow a class tree node's header and moves them between binary
 * streams, byte sequences and XML attributes. The bytes live in one array exposed as Byte0 to
 * Byte3. Subclasses reinterpret them, as counts or two-byte words, through the protected helpers,
 * and override ParseAttributes and AppendAttributes to change the XML form. XML writes omit bytes
 * equal to zero and XML reads treat a missing attribute as zero, so the two round-trip.
 */
using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Xml;
using Tormera.Devices.DataCollection.ADR.Common;

namespace Tormera.Devices.DataCollection.ADR.Setup
{
    public class ClassTreeGenericNodeData : IClassTreeNodeData, IAdrObjectBlock
    {
        #region Construction

        /// <summary>
        /// Four bytes, all zero, which is also what ParseAttributes yields when no Byte attributes
        /// are present.
        /// </summary>
        public ClassTreeGenericNodeData() => _data = new byte[4];

        #endregion

        #region Public Properties

        public byte Byte0
        {
            get => _data[0];
            set => _data[0] = value;
        }

        public byte Byte1
        {
            get => _data[1];
            set => _data[1] = value;
        }

        public byte Byte2
        {
            get => _data[2];
            set => _data[2] = value;
        }

        public byte Byte3
        {
            get => _data[3];
            set => _data[3] = value;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Stores a 16-bit word low byte first at index and index + 1: 4660 (0x1234) gives 0x34
        /// then 0x12. Bits above 16 are dropped, and index must be 0 to 2.
        /// </summary>
        protected void SetWordAtIndex(int index, int value)
        {
            _data[index] = Convert.ToByte(value & 0xFF);
            _data[index + 1] = Convert.ToByte((value / 0x100) & 0xFF);
        }

        /// <summary>
        /// Inverse of SetWordAtIndex: 0x34 + 0x12 * 256 = 4660, so the result is always 0 to 65535.
        /// </summary>
        protected int GetWordAtIndex(int index)
        {
            return _data[index] + (_data[index + 1] * 256);
        }

        /// <summary>
        /// Returns the default when the attribute is absent, and throws ArgumentException when it
        /// is present but not an integer.
        /// </summary>
        protected int GetAttributeValue(XmlElement element, string name, int defaultValue)
        {
            XmlAttribute attribute = element.Attributes[name];

            int value = defaultValue;
            if (attribute != null)
            {
                if (!int.TryParse(attribute.Value, out value))
                {
                    throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "The value associated with the attribute {0} was not in the correct format.", name), nameof(element));
                }
            }

            return value;
        }

        /// <summary>
        /// Same rules as the integer overload, parsing with bool.TryParse, so only true or false in
        /// any letter case pass.
        /// </summary>
        protected bool GetAttributeValue(XmlElement element, string name, bool defaultValue)
        {
            XmlAttribute attribute = element.Attributes[name];

            var value = defaultValue;
            if (attribute != null)
            {
                if (!bool.TryParse(attribute.Value, out value))
                {
                    throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, "The value associated with the attribute {0} was not in the correct format.", name), nameof(element));
                }
            }

            return value;
        }

        #endregion

        #region Virtual Methods

        /// <summary>
        /// Reads Byte0 to Byte3: a missing attribute gives 0, a value over 255 throws
        /// ArgumentOutOfRangeException, and a negative value makes Convert.ToByte throw
        /// OverflowException. Bytes set before a failing attribute keep their new values.
        /// </summary>
        public virtual void ParseAttributes(XmlElement element)
        {
            for (var i = 0; i < _data.Length; i++)
            {
                var attributeName = $"Byte{i}";

                var value = GetAttributeValue(element, attributeName, 0);

                if (value > 255)
                {
                    throw new ArgumentOutOfRangeException(nameof(element), string.Format(CultureInfo.CurrentCulture, "The value associated with the attribute {0} must be less than or equal to 255.", attributeName));
                }

                _data[i] = Convert.ToByte(value);
            }
        }

        public virtual void AppendAttributes(XmlElement element)
        {
            GenerateByteAttribute(element, 0, 0);

            GenerateByteAttribute(element, 1, 0);

            GenerateByteAttribute(element, 2, 0);

            GenerateByteAttribute(element, 3, 0);
        }

        /// <summary>
        /// Skips bytes equal to defaultValue, so with the zero defaults used here a node whose
        /// bytes are all zero produces no Byte attributes.
        /// </summary>
        protected void GenerateByteAttribute(XmlElement element, int index, byte defaultValue)
        {
            if (_data[index] != defaultValue)
            {
                var factory = element.OwnerDocument;

                var name = $"Byte{index}";
                var attribute = factory.CreateAttribute(name);
                attribute.InnerText = _data[index].ToString(CultureInfo.InvariantCulture);
                element.Attributes.Append(attribute);
            }
        }

        #endregion

        #region IClassTreeNodeData and IAdrObjectBlock implementation

        /// <summary>
        /// Length is four from the constructor; the byte-sequence Read replaces the array with
        /// whatever it takes.
        /// </summary>
        private byte[] _data;

        [LocalizedDisplayName("DataLength")]
        public int DataLength => _data.Length;

        /// <summary>
        /// Returns the count Stream.Read reports, which can be fewer than four at the end of the
        /// stream.
        /// </summary>
        public long Read(Stream input, long maximumLength)
        {
            return input.Read(_data, 0, _data.Length);
        }

        /// <summary>
        /// Always writes the whole array and reports success.
        /// </summary>
        public bool Write(Stream output)
        {
            output.Write(_data, 0, _data.Length);
            return true;
        }

        /// <summary>
        /// Takes the first four bytes as the new data and hands back the sequence after them for
        /// the next block; fewer remaining bytes give a shorter array.
        /// </summary>
        System.Collections.Generic.IEnumerable<byte> IAdrObjectBlock.Read(System.Collections.Generic.IEnumerable<byte> inputData, int maximumLength)
        {
            _data = inputData.Take(4).ToArray();
            return inputData.Skip(4);
        }

        #endregion
    }
}
