/*
 * Base of the single-value setup records: the value's bytes come and go through ReadValue and
 * WriteValue, the record's length is the number of bytes WriteValue gives, and the XML form is an
 * element named after the record's class holding the value as text. A change of the value raises
 * Changed with the value it had before.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using Tormera.Common;

    public abstract class SetupObjectValue : IAdrObjectBlock, IXmlConvertible, IRaisesChanged
    {
        public event EventHandler<SettingChangeEventArgs> Changed;

        public int DataLength => ValueBytes().Length;

        protected abstract void ReadValue(byte[] data);

        protected abstract byte[] ValueBytes();

        protected abstract string ValueText { get; set; }

        protected void OnChanged(object previousValue)
        {
            Changed?.Invoke(this, new SettingChangeEventArgs(string.Empty, previousValue));
        }

        [Obsolete("Use the alternate Read method taking an IEnumerable<byte> parameter.")]
        public long Read(Stream input, long maximumLength)
        {
            var data = new byte[maximumLength];
            input.ReadExactly(data, 0, data.Length);
            ReadValue(data);
            return maximumLength;
        }

        public IEnumerable<byte> Read(IEnumerable<byte> inputData, int maximumLength)
        {
            ReadValue(inputData.Take(maximumLength).ToArray());
            return inputData.Skip(maximumLength);
        }

        public bool Write(Stream output)
        {
            var data = ValueBytes();
            output.Write(data, 0, data.Length);
            return true;
        }

        public object FromXmlElement(XmlElement element)
        {
            ValueText = element.InnerText;
            return this;
        }

        public XmlElement ToXmlElement(XmlDocument document)
        {
            var element = document.CreateElement(GetType().Name.Split('`')[0]);
            element.InnerText = ValueText;
            return element;
        }

        public override string ToString() => ValueText;

        /// <summary>A whole number in the fewest octets of two's complement, most significant first (at least one octet).</summary>
        protected static byte[] EncodeInteger(long value)
        {
            var bytes = new List<byte>();
            do
            {
                bytes.Insert(0, (byte)(value & 0xFF));
                value >>= 8;
            }
            while (!((value == 0 && (bytes[0] & 0x80) == 0) || (value == -1 && (bytes[0] & 0x80) != 0)));

            return bytes.ToArray();
        }

        protected static long DecodeInteger(byte[] data)
        {
            if (data.Length == 0)
            {
                return 0;
            }

            long value = (data[0] & 0x80) != 0 ? -1 : 0;
            foreach (var b in data)
            {
                value = (value << 8) | b;
            }

            return value;
        }
    }
}
