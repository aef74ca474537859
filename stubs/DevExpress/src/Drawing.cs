// Stand-in for DevExpress (stubs/DevExpress): fonts and paper sizes as the report designer code names them.
using System;
using System.ComponentModel;
using System.Globalization;

namespace DevExpress.Drawing
{
    [Flags]
    public enum DXFontStyle
    {
        Regular = 0,
        Bold = 1,
        Italic = 2,
        Underline = 4,
        Strikeout = 8
    }

    public enum DXGraphicsUnit
    {
        World,
        Display,
        Pixel,
        Point,
        Inch,
        Document,
        Millimeter
    }

    public enum DXStringTrimming
    {
        None,
        Character,
        Word,
        EllipsisCharacter,
        EllipsisWord,
        EllipsisPath
    }

    public class DXFontAdditionalProperty
    {
        public DXFontAdditionalProperty(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }

        public object Value { get; }
    }

    /// <summary>A font description; the stand-in's exports print text only, so it is kept, not drawn.</summary>
    [TypeConverter(typeof(DXFontConverter))]
    public class DXFont
    {
        public DXFont(string name, float size)
            : this(name, size, DXFontStyle.Regular)
        {
        }

        public DXFont(string name, float size, DXFontStyle style)
            : this(name, size, style, DXGraphicsUnit.Point)
        {
        }

        /// <summary>
        /// The additional properties are dropped in this stub, while the library's DXFont keeps
        /// them.
        /// </summary>
        public DXFont(string name, float size, DXFontStyle style, DXGraphicsUnit unit, params DXFontAdditionalProperty[] additionalProperties)
        {
            Name = name;
            Size = size;
            Style = style;
            Unit = unit;
        }

        public string Name { get; }

        public float Size { get; }

        public DXFontStyle Style { get; }

        public DXGraphicsUnit Unit { get; }

        public bool Bold => (Style & DXFontStyle.Bold) != 0;
    }

    /// <summary>Reads "Name, 9pt[, style=Bold]" as the designer's resources write a font.</summary>
    public class DXFontConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) =>
            sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (value is not string text)
                return base.ConvertFrom(context, culture, value);
            var parts = text.Split(',');
            var size = parts.Length > 1 ? float.Parse(parts[1].Trim().TrimEnd('t', 'p'), CultureInfo.InvariantCulture) : 9F;
            var style = DXFontStyle.Regular;
            if (parts.Length > 2 && parts[2].Trim().StartsWith("style=", StringComparison.Ordinal))
                style = (DXFontStyle)Enum.Parse(typeof(DXFontStyle), parts[2].Trim().Substring(6));
            return new DXFont(parts[0].Trim(), size, style);
        }
    }
}

namespace DevExpress.Drawing.Printing
{
    public enum DXPaperKind
    {
        Custom = 0,
        Letter = 1,
        Legal = 5,
        Ledger = 4,
        A4 = 9
    }
}
