/*
 * A set of on/off switches, one per member of an enumeration, as a setup record: switch n is bit
 * n % 8 of byte n / 8 counted from the low-order end, the highest-order byte first, trimmed to
 * the bytes the highest switch that is on needs. In XML it is an element holding one empty
 * element per switch that is on.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Xml;
    using Tormera.Common;

    public abstract class SetupObjectFilter<T> : IAdrObjectBlock, IXmlConvertible, IRaisesChanged
        where T : struct, Enum
    {
        /// <summary>
        /// One flag for each number from 0 to the highest member value, so an enumeration whose
        /// highest member is 9 gets 10 flags, and gaps in the numbering leave slots no member uses.
        /// </summary>
        private readonly bool[] _flags = new bool[Enum.GetValues<T>().Max(v => Convert.ToInt32(v, CultureInfo.InvariantCulture)) + 1];

        public event EventHandler<SettingChangeEventArgs> Changed;

        public bool this[T key]
        {
            get => _flags[Convert.ToInt32(key, CultureInfo.InvariantCulture)];
            set
            {
                var index = Convert.ToInt32(key, CultureInfo.InvariantCulture);
                if (_flags[index] == value)
                {
                    return;
                }

                _flags[index] = value;
                // A flag only changes by flipping, so the earlier value sent is the opposite of
                // the new one; the setting is named by the member's name.
                Changed?.Invoke(this, new SettingChangeEventArgs(key.ToString(), !value));
            }
        }

        public virtual int DataLength
        {
            get
            {
                var highest = Array.LastIndexOf(_flags, true);
                // Bytes needed up to the highest flag that is on: highest flag 9 gives (9 + 8) / 8
                // = 2; with none on, LastIndexOf gives -1 and (-1 + 8) / 8 = 0, so an all-off
                // filter writes no bytes.
                return (highest + 8) / 8;
            }
        }

        [Obsolete("Use the alternate Read method taking an IEnumerable<byte> parameter.")]
        public long Read(Stream input, long maximumLength)
        {
            var data = new byte[maximumLength];
            input.ReadExactly(data, 0, data.Length);
            Read(data, data.Length);
            return maximumLength;
        }

        public IEnumerable<byte> Read(IEnumerable<byte> inputData, int maximumLength)
        {
            var bytes = inputData.Take(maximumLength).ToArray();
            // Flags are cleared first, so switches beyond shorter input read as off.
            Array.Clear(_flags);
            for (var b = 0; b < bytes.Length; b++)
            {
                // The first byte read is the highest-order one: with two bytes, bytes[0] holds
                // flags 8 to 15 and bytes[1] flags 0 to 7.
                var byteIndex = bytes.Length - 1 - b;
                for (var bit = 0; bit < 8; bit++)
                {
                    var flag = (byteIndex * 8) + bit;
                    // Bits beyond the last flag are dropped.
                    if (flag < _flags.Length)
                    {
                        _flags[flag] = (bytes[b] & (1 << bit)) != 0;
                    }
                }
            }

            // The bytes after this record are left for whatever reads next.
            return inputData.Skip(maximumLength);
        }

        public bool Write(Stream output)
        {
            var length = DataLength;
            // The buffer covers every flag; Take(length) then keeps only the low-order bytes up to
            // the highest flag that is on, and Reverse puts the highest-order byte first.
            var bytes = new byte[Math.Max(length, (_flags.Length + 7) / 8)];
            for (var flag = 0; flag < _flags.Length; flag++)
            {
                if (_flags[flag])
                {
                    bytes[flag / 8] |= (byte)(1 << (flag % 8));
                }
            }

            var ordered = bytes.Take(length).Reverse().ToArray();
            output.Write(ordered, 0, ordered.Length);
            return true;
        }

        public object FromXmlElement(XmlElement element)
        {
            Array.Clear(_flags);
            foreach (var child in element.ChildNodes.OfType<XmlElement>())
            {
                // Child names are matched to members ignoring case, and children that name no
                // member are passed over.
                if (Enum.TryParse<T>(child.Name, true, out var flag))
                {
                    _flags[Convert.ToInt32(flag, CultureInfo.InvariantCulture)] = true;
                }
            }

            return this;
        }

        public XmlElement ToXmlElement(XmlDocument document)
        {
            // The element is named after the concrete subclass; set flags are listed in the order
            // Enum.GetValues returns, which is by value.
            var element = document.CreateElement(GetType().Name);
            foreach (var flag in Enum.GetValues<T>())
            {
                if (this[flag])
                {
                    element.AppendChild(document.CreateElement(flag.ToString()));
                }
            }

            return element;
        }
    }
}
