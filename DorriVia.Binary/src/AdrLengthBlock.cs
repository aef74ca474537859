using System.ComponentModel;
using System.Globalization;
using System.Linq;
using Tormera.Common.Localization;
using Microsoft.Extensions.Logging;
using Tormera.Core;

namespace DorriVia.Binary
{
    /// <summary>
    ///     Base class for Length-type information block.
    /// </summary>
    public class AdrLengthBlock : IBinaryData
    {
        private ADRData _length;
        private byte[] _data;
        private readonly ILogger _logger = Logging.GetLogger(typeof(AdrLengthBlock));
        /// <summary>
        ///     Initializes a new instance of the AdrLengthBlock class.
        /// </summary>
        public AdrLengthBlock()
        {
            _length = new ADRData();
            _data = new byte[0];
        }

        /// <summary>
        ///     Initializes a new instance of the AdrLengthBlock class and initializes from a specified source source
        ///     stream.
        /// </summary>
        /// <param name="input">Source stream.</param>
        /// <seealso cref="Read(System.IO.Stream)"/>
        public AdrLengthBlock(Stream input)
        {
            InternalRead(input);
        }

        /// <summary>Gets the length of the data field.</summary>
        /// <value>Field length.</value>
        [LocalizedDisplayName("DataLength")]
        public int DataLength => _length.Value;

        [Browsable(false)]
        public byte[] Data {
            get => _data;
            set {
                _data = value;
                _length.Value = _data.GetLength(0);
            }
        }

        /// <summary>
        ///     Return a text representation of the information block.
        /// </summary>
        /// <returns>String representation of the block.</returns>
        public override string ToString()
        {
            var sw = new StringWriter();
            sw.WriteLine(string.Format(CultureInfo.CurrentCulture, AdrLengthBlockText.DataLength, _length.Value));
            sw.WriteLine(string.Format(CultureInfo.CurrentCulture, "{0}{1}", AdrLengthBlockText.DataString, string.Join(", ", _data.Select(s => s.ToString("X2", CultureInfo.InvariantCulture)))));
            return sw.ToString();
        }

        /// <summary>Read contents of this format.</summary>
        /// <param name="input">Source stream.</param>
        public virtual void Read(Stream input)
        {
            InternalRead(input);
        }

        private void InternalRead(Stream input)
        {
            _length = new ADRData(input);

            _data = new byte[_length.Value];

            int bytesRead = input.ReadAtLeast(_data, _length.Value, throwOnEndOfStream: false);

            if (bytesRead != _length.Value)
            {
                _logger.Log(LogLevel.Warning, "Too few bytes read. Expected {Expected} but got {Actual}", _length, bytesRead);
            }
        }

        /// <summary>Write contents of this format.</summary>
        /// <param name="output">Destination stream.</param>
        public virtual bool Write(Stream output)
        {
            _length.Write(output);

            if (_length.Value > 0) {
                output.Write(_data, 0, _length.Value);
            }

            return true;
        }
    }
}
