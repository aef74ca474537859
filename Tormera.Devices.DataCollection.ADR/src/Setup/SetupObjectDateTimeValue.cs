/*
 * Holds a date and time as a setup record value: ReadValue decodes the bytes through AdrRtc,
 * ValueBytes writes them back through it, and ValueText gives or parses the sortable ISO 8601
 * form. Setting Value raises Changed with the earlier value only when it differs; reads from bytes
 * or from text set the field directly and raise nothing.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    using System;
    using System.Globalization;
    using System.IO;
    using DorriVia.Binary;

    /// <summary>A date and time, encoded as the recorder clock's seven octets; its XML text is ISO 8601.</summary>
    public class SetupObjectDateTimeValue : SetupObjectValue, IAdrObjectEntry<DateTime>
    {
        private DateTime _value;

        public DateTime Value
        {
            get => _value;
            set
            {
                var previous = _value;
                _value = value;
                if (previous != value)
                {
                    OnChanged(previous);
                }
            }
        }

        protected override void ReadValue(byte[] data) => _value = new AdrRtc(new MemoryStream(data)).Date;

        protected override byte[] ValueBytes()
        {
            var output = new MemoryStream();
            new AdrRtc { Date = _value }.Write(output);
            return output.ToArray();
        }

        protected override string ValueText
        {
            get => _value.ToString("s", CultureInfo.InvariantCulture);
            // Whitespace around the element's text is trimmed first; text that DateTime.Parse
            // cannot read throws FormatException.
            set => _value = DateTime.Parse(value.Trim(), CultureInfo.InvariantCulture);
        }
    }
}
