/*
 * Holds a text field of fixed byte count for binary records, read from and written to a stream as
 * UTF-8. The Value setter trims or pads assigned text to the length, then swaps every character
 * matching InvalidCharacterRegex for PaddingCharacter. Read takes the field's bytes, checks the
 * optional zero terminator byte, and rejects disallowed characters. Write pads short text through
 * Value, then emits the bytes and the terminator.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace DorriVia.Binary
{
    /// <summary>
    /// Binary string that has extended options to pad fixed length strings and include term characters
    /// </summary>
    [DefaultProperty("Value")]
    public class StringField : IBinaryData
    {
        /// <summary>
        /// A length of zero turns off both trimming and padding in the Value setter.
        /// </summary>
        public StringField()
          : this(0, false, false)
        { }
        public StringField(int length, bool includePadding = false, bool includeTerminator = false)
        {
            // By default spaces, asterisks, dots, question marks and angle brackets are replaced
            // when Value is set.
            this.InvalidCharacterRegex = @"[ \*\.\?\<\>]";
            _value = string.Empty;
            _length = length;
            _includePadding = includePadding;
            _includeTerminator = includeTerminator;
        }

        /// <summary>
        /// These constructors read at once, so PaddingCharacter is still '\0' while Read checks
        /// characters.
        /// </summary>
        public StringField(Stream iStream, int length)
        {
            this.InvalidCharacterRegex = @"[ \*\.\?\<\>]";
            InitializeUsingStream(iStream, length, false, false);
        }

        public StringField(Stream iStream, int length, bool includePadding, bool includeTerminator)
        {
            this.InvalidCharacterRegex = @"[ \*\.\?\<\>]";
            InitializeUsingStream(iStream, length, includePadding, includeTerminator);
        }

        private void InitializeUsingStream(Stream iStream, int length, bool includePadding, bool includeTerminator)
        {
            _includePadding = includePadding;
            _includeTerminator = includeTerminator;
            _length = length;
            this.Read(iStream);
        }

        public string Value
        {
            get { return _value; }
            set 
            {
                // Example: length 5, padding on, padding '\0'. "ab.c" gets one '\0' appended, then
                // the dot is replaced, giving "ab\0c\0". "abcdefg" is cut to "abcde".
                var val = value;
                if (_length > 0)
                {
                    if (Encoding.UTF8.GetByteCount(value) >= _length)
                    {
                        val = value.Substring(0, Math.Min(value.Length, _length));
                        while (Encoding.UTF8.GetByteCount(val) > _length || (val.Length > 0 && char.IsHighSurrogate(val[val.Length - 1])))
                            val = val.Substring(0, val.Length - 1);
                    }
                    if (_includePadding && Encoding.UTF8.GetByteCount(val) < _length)
                    {
                        val += new string(PaddingCharacter, (_length - Encoding.UTF8.GetByteCount(val)));
                    }
                }
                _value = Regex.Replace(val, this.InvalidCharacterRegex, Convert.ToString(this.PaddingCharacter, CultureInfo.CurrentCulture));
            }
        }
        [DefaultValue('\0')]
        public char PaddingCharacter { get; set; }

        public string InvalidCharacterRegex { get; set; }

        public override string ToString()
        {
            string ret = _value;
            // Cuts the text at the first NUL, so "ab\0c\0" shows as "ab". A NUL at index 0 leaves
            // the text whole, since the check needs a position above zero.
            if (_value.IndexOf(Convert.ToChar(0)) > 0)
            {
                ret = _value.Substring(0, _value.IndexOf(Convert.ToChar(0)));
            }
            return ret;
        }

        #region IBinaryData Members

        public void Read(Stream input)
        {
            byte[] stringData = new byte[_length];
            input.ReadExactly(stringData, 0, _length);

            if (_includeTerminator)
            {
                // The terminator must be a zero byte; any other byte, or end of stream (-1),
                // throws IOException.
                var term = input.ReadByte();
                if (term != 0)
                    throw new IOException();
            }
            var dataAsString = Encoding.UTF8.GetString(stringData, 0, stringData.GetLength(0));

            // Control characters and the like are rejected unless they equal PaddingCharacter, so
            // with the default '\0' padding, NUL-filled fields pass. InvalidCharacterRegex is not
            // applied on this path.
            if (dataAsString.Any(p => !char.IsLetterOrDigit(p) && !char.IsPunctuation(p) && 
                                        !char.IsSymbol(p) && !char.IsSeparator(p) && 
                                        p != PaddingCharacter))
                throw new InvalidDataException("A character was encountered in the string field that is not permitted.");

            _value = dataAsString;
        }

        public bool Write(Stream output)
        {
            // Reassigning through Value pads short text when padding is on; with padding off the
            // text stays short.
            if (Encoding.UTF8.GetByteCount(_value) < _length && _length > 0)
            {
                this.Value = _value;
            }
            byte[] outputData = Encoding.UTF8.GetBytes(_value);
            output.Write(outputData, outputData.GetLowerBound(0), outputData.GetLength(0));
            if (_includeTerminator)
                output.WriteByte(0);

            return true;
        }
        #endregion

        private string _value;
        private int _length;
        private bool _includePadding;
        private bool _includeTerminator;
    }

}
