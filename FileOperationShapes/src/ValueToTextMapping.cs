/*
 * Pairs an integer channel value with display text. The value -1 shows "Not used". Any other value
 * fills the format with the value plus one, so channel 0 shows as "Channel 1" with the default
 * format.
 */
using System.Globalization;

namespace FileOperationShapes
{
    internal class ValueToTextMapping
    {
        private const string UnusedFormat = "Not used";

        private readonly int _channel;
        private readonly string _format;

        public ValueToTextMapping(int value)
            : this(value, "Channel {0}")
        {
        }

        public ValueToTextMapping(int value, string format)
        {
            _channel = value;
            _format = format;
        }

        public int Value => _channel;

        public string Text
        {
            get
            {
                // -1 marks an unused channel and bypasses the format entirely.
                if (_channel == -1)
                    return UnusedFormat;

                // The display is one-based: a value of 2 with the format "Channel {0}" gives
                // "Channel 3".
                return string.Format(CultureInfo.CurrentCulture, _format, _channel + 1);
            }
        }
    }
}
