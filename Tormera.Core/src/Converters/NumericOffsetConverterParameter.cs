namespace Tormera.Core.Converters
{
    /// <summary>How far a value is moved to be shown, and the composite format it is shown in.</summary>
    public sealed class NumericOffsetConverterParameter
    {
        public NumericOffsetConverterParameter(decimal offset, string format)
        {
            Offset = offset;
            Format = format;
        }

        public decimal Offset { get; }

        public string Format { get; }
    }
}
