/*
 * Holds ASCII text as a setup record, the XML element's text being the same string. The Text
 * setter and the XML text setter cut to MaximumLength and turn null into empty; bytes read from a
 * record are taken whole, without the cut. Only the Text setter raises Changed, and only when the
 * cut result differs from the earlier text.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    using System.Text;

    /// <summary>Text of up to a maximum length, encoded as its ASCII characters.</summary>
    public class SetupObjectStringValue : SetupObjectValue
    {
        private string _text = string.Empty;

        public SetupObjectStringValue()
            : this(int.MaxValue)
        {
        }

        public SetupObjectStringValue(int maximumLength)
        {
            MaximumLength = maximumLength;
        }

        public SetupObjectStringValue(string text, int maximumLength)
            : this(maximumLength)
        {
            Text = text;
        }

        public int MaximumLength { get; }

        /// <summary>The text, cut to the maximum length.</summary>
        public string Text
        {
            get => _text;
            set
            {
                var previous = _text;
                _text = Limit(value);
                if (previous != _text)
                {
                    OnChanged(previous);
                }
            }
        }

        private string Limit(string value)
        {
            value ??= string.Empty;
            // With a maximum of 12, a 15-character value keeps its first 12 characters.
            return value.Length > MaximumLength ? value.Substring(0, MaximumLength) : value;
        }

        protected override void ReadValue(byte[] data) => _text = Encoding.ASCII.GetString(data);

        protected override byte[] ValueBytes() => Encoding.ASCII.GetBytes(_text);

        protected override string ValueText
        {
            get => _text;
            set => _text = Limit(value);
        }
    }
}
