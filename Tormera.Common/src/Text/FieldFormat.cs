namespace Tormera.Common.Text
{
    /// <summary>
    /// How a <see cref="FieldWriter"/> fills a field of fixed width. A field without a value is
    /// always a field of spaces.
    /// </summary>
    public enum FieldFormat
    {
        /// <summary>Right-aligned, numbers filled with leading zeros (the numeric fields of traffic record formats).</summary>
        Default,

        /// <summary>Left-aligned, filled with trailing spaces.</summary>
        Left,

        /// <summary>Right-aligned, filled with leading spaces; text is kept with its own spaces.</summary>
        LeaveSpaces,

        /// <summary>The value's own text, trimmed, without filling.</summary>
        Trim,

        /// <summary>As alphanumeric fields: left-aligned, filled with trailing spaces.</summary>
        Alpha
    }
}
