/*
 * Wraps an inner object under a single identifier byte taken from an enum or numeric value. The
 * encoded value is the identifier byte, the inner encoding's length as written by
 * SetupObjectLengthHandler, and then the inner bytes. The encoded id is the identifier byte
 * followed by the inner object's id bytes. DecodeValue checks that identifier byte before handing
 * the remaining payload to the inner object.
 */
using System;
using System.Globalization;
using System.Text;

using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Devices.DataCollection.ADR
{
    public class AdrObjectId<TEnum> : IAdrObjectContainer
    {
        public TEnum Id { get; internal set; }
        public IAdrObject Inner { get; internal set; }

        [Obsolete("Use the wrapper mechanism where possible.")]
        internal AdrObjectId(TEnum id, IAdrObject inner)
        {
            Id = id;
            Inner = inner;
        }

        public byte[] GetEncodedValue()
        {
            var nested = Inner.GetEncodedValue();
            var length = new SetupObjectLengthHandler().Length(nested.Length);
            var encoded = new byte[nested.Length + length.Length + 1];
            // Convert.ToByte throws an OverflowException for identifiers above 255.
            encoded[0] = Convert.ToByte(Id, CultureInfo.InvariantCulture);
            length.CopyTo(encoded, 1);
            nested.CopyTo(encoded, 1 + length.Length);
            return encoded;
        }

        public byte[] GetEncodedId()
        {
            var nested = Inner.GetEncodedId();
            var encoded = new byte[nested.Length + 1];
            encoded[0] = Convert.ToByte(Id, CultureInfo.InvariantCulture);
            nested.CopyTo(encoded, 1);
            return encoded;
        }

        public string GetId()
        {
            var id = new StringBuilder(Inner == null ? String.Empty : Inner.GetId());
            if (id.Length > 0)
            {
                id.Insert(0, ".");
            }
            // Produces outermost-first dotted names, such as the identifier's name followed by "."
            // and the inner object's id, or just the identifier when the inner id is empty.
            id.Insert(0, Id.ToString());
            return id.ToString();
        }

        public void DecodeValue(byte[] data)
        {
            if (data[0] != Convert.ToByte(Id, CultureInfo.InvariantCulture))
            {
                throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture,
                                                                  "The returned object Id {0} does not match the expected id {1}.",
                                                                  data[0], Id));
            }
            var lenthEncoder = new SetupObjectLengthHandler();
            var length = lenthEncoder.ReadLength(data, 1);
            var index = 1 + lenthEncoder.EncodedLength(length);

            // Everything after the length field is passed on, not only the number of bytes the
            // length declares; when nothing follows, the inner object is left unchanged.
            var size = (data.Length - index);
            if (size > 0)
            {
                var newdata = new byte[size];
                Array.Copy(data, index, newdata, 0, newdata.Length);
                Inner.DecodeValue(newdata);
            }
        }

        public TEnum1 IdAs<TEnum1>()
        {
            // Only the wrapper's own enum type is accepted; the value is converted through its
            // Int16 number text.
            if (typeof(TEnum) != typeof(TEnum1)) throw new InvalidCastException("The enumeration type does not match the requested type.");
            return (TEnum1) Enum.Parse(typeof (TEnum1), Convert.ToInt16(Id, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture));
        }
    }
}
