/*
 * The texts of the bins of a heading. A heading's limits are upper bounds: bin 0 takes values up
 * to the first limit, bin i values between limit i-1 and limit i, and the last limit is a
 * catch-all (65534), so the last bin takes everything above the limit before it. Channel and
 * class headings name their bins by number instead; speeds and lengths are shown in the
 * application's units.
 */
using System.Globalization;
using Tormera.Core.Converters;
using Tormera.Devices.DataCollection.ADR.Properties;

namespace Tormera.Devices.DataCollection.ADR.Binned.Formatters
{
    internal class DefaultHeadingFormatter : IHeadingFormatter
    {
        protected virtual string Value(int limit) => limit.ToString(CultureInfo.CurrentCulture);

        public virtual string GetLowerText(int upper) => "< " + Value(upper);

        public virtual string GetRangeText(int lower, int upper) => Value(lower) + " - " + Value(upper);

        public virtual string GetUpperText(int lower, int maximum) => "> " + Value(lower);

        public virtual string GetAllEntriesText() => Resources.DefaultFormatter_All;
    }

    internal class SpeedHeadingFormatter : DefaultHeadingFormatter
    {
        private readonly SpeedConverter _converter = new SpeedConverter();

        protected override string Value(int limit) => _converter.ConvertToString(limit, SpeedConverterParameter.ApplicationDefaults.WithoutUnits);

        public override string GetAllEntriesText() => Resources.SpeedFormatter_AllSpeeds;
    }

    internal class LengthHeadingFormatter : DefaultHeadingFormatter
    {
        private readonly LengthConverter _converter = new LengthConverter();

        protected override string Value(int limit) => _converter.ConvertToString(limit, LengthConverterParameter.ApplicationDefaults.WithoutUnits);

        public override string GetAllEntriesText() => Resources.LengthFormatter_AllLengths;
    }

    internal class GrossWeightHeadingFormatter : DefaultHeadingFormatter
    {
        public override string GetAllEntriesText() => Resources.GrossWeightFormatter_AllWeights;
    }

    /// <summary>Bins of a numbered heading (channel, class) are named by their one-based number.</summary>
    internal class NumberedHeadingFormatter : IHeadingFormatter
    {
        private readonly string _format;
        private readonly string _all;

        public NumberedHeadingFormatter(string format, string all)
        {
            _format = format;
            _all = all;
        }

        public int Index { get; set; }

        private string Text() => string.Format(CultureInfo.CurrentCulture, _format, Index + 1);

        public string GetLowerText(int upper) => Text();

        public string GetRangeText(int lower, int upper) => Text();

        public string GetUpperText(int lower, int maximum) => Text();

        public string GetAllEntriesText() => _all;
    }
}
