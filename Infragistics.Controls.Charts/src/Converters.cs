/*
 * Turns markup strings into collections and palettes into brushes for bindings. The enum type
 * converter normalizes separators into single spaces and parses each token as an enum name. The
 * color converter splits on commas, or else on spaces, and parses each trimmed token as a color.
 * PaletteConverter builds a transparent, solid or evenly spaced gradient brush from colors, or
 * picks the first or last color. StyleVisibilityConverter decides visibility by whether a style
 * holds setters other than a lone Template setter. Both value converters work one way only.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows;
using System.Windows.Data;
using System.Windows.Media;
using Infragistics;
using Infragistics.Collections;

namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// A base class for converters to Enum collections.
    /// </summary>
    /// <typeparam name="TEnum">Enum type for collection items</typeparam>
    /// <typeparam name="TCollection">Resulting collection type</typeparam>
    public class EnumCollectionConverter<TEnum, TCollection> : TypeConverter
        where TCollection : System.Collections.IList, new()
        where TEnum : struct, IConvertible //The only constraints allowed for Enums
    {
        /// <summary>
        /// Returns true if it is possible to convert value of this type
        /// </summary>
        /// <param name="context"></param>
        /// <param name="sourceType"></param>
        /// <returns></returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, System.Type sourceType)
        {
            // String is added to whatever sources the base already accepts, which lets markup
            // attribute text reach ConvertFrom.
            return base.CanConvertFrom(context, sourceType) || sourceType == typeof(string);
        }

        /// <summary>
        /// Converts value to Enum collection
        /// </summary>
        /// <param name="context"></param>
        /// <param name="culture"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            // Any non-string goes to the base converter, which throws for types it cannot handle.
            if (!(value is string))
                return base.ConvertFrom(context, culture, value);

            string s = value as string;
            TCollection resultCollection = new TCollection();

            // Commas become spaces, then any run of two or more whitespace characters collapses to
            // one space. "Red, Green  Blue" becomes "Red  Green  Blue" and then "Red Green Blue".
            // Leading and trailing spaces are kept, so " Red" or an empty string produces an empty
            // token.
            s = Regex.Replace(s.Replace(',', ' '), "\\s\\s+", " ");

            string[] colors = s.Split(' ');
            foreach (string color in colors)
            {
                // Enum.Parse is case-sensitive here and also accepts numeric text. It throws
                // ArgumentException on an empty or unknown token, which aborts the whole
                // conversion. Tokens are added in order and duplicates are kept.
                TEnum value2 = (TEnum)Enum.Parse(typeof(TEnum), color);
                resultCollection.Add(value2);
            }

            return resultCollection;
        }
    }

    /// <summary>
    /// Color collection type converter
    /// </summary>
    public class ColorCollectionConverter : TypeConverter
    {
        /// <summary>
        /// Returns true if it is possible to convert value
        /// </summary>
        /// <param name="context"></param>
        /// <param name="sourceType"></param>
        /// <returns></returns>
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }
        /// <summary>
        /// Converts value to ObservableCollection&lt;Color&gt;
        /// </summary>
        /// <param name="context"></param>
        /// <param name="culture"></param>
        /// <param name="value"></param>
        /// <returns></returns>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            if (!(value is string))
                return base.ConvertFrom(context, culture, value);

            string s = value as string;
            // Because the string is trimmed first, a blank or all-space string reaches none of the
            // branches below and yields an empty collection.
            s = s.Trim();

            string[] colors = new string[] { };
            // Commas take priority. "Red, Green Blue" splits only at the comma, into "Red" and "
            // Green Blue", and the second token then reaches the color parser as "Green Blue".
            // Spaces are used only when there is no comma, and there a double space yields an
            // empty token.
            if (s.Contains(","))
                colors = s.Split(',');
            else if (s.Contains(" "))
                colors = s.Split(' ');
            else if (s.Length > 0)
                colors = new string[] { s };

            ObservableCollection<Color> result = new ObservableCollection<Color>();
            foreach (string color in colors)
            {
                // Each token is trimmed before parsing, so spaces around commas do not matter.
                Color res = Infragistics.ColorConverter.FromString(color.Trim());
                result.Add(res);
            }
            // ObservableCollection<Color> derives from Collection<Color>, which is the first type
            // PaletteConverter.Convert accepts.
            return result;
        }
        /// <summary>
        /// Returns true if it is possible to convert value
        /// </summary>
        /// <param name="context"></param>
        /// <param name="destinationType"></param>
        /// <returns></returns>
        public override bool CanConvertTo(ITypeDescriptorContext context, Type destinationType)
        {
            return destinationType == typeof(string) || base.CanConvertTo(context, destinationType);
        }
    }

    /// <summary>
    /// An IValueConverter that converts a palette to color brush
    /// </summary>
    public class PaletteConverter : IValueConverter
    {
        /// <summary>
        /// Initializes a new instance of the PaletteConverter class.
        /// </summary>
        public PaletteConverter()
        {
            // The defaults give a horizontal left-to-right gradient in the brush's relative
            // coordinates, running from the left edge (0,0) to the right edge (1,0).
            this.StartPoint = new Point(0, 0);
            this.EndPoint = new Point(1, 0);
        }

        /// <summary>
        /// Get/sets  StartPoint of result brush (LinearBrush). By default it equles (0,0)
        /// </summary>
        public Point StartPoint
        {
            get;
            set;
        }
        /// <summary>
        /// Get/sets  EndPoint of result brush (LinearBrush). By default it equles (1,0)
        /// </summary>
        public Point EndPoint
        {
            get;
            set;
        }

        /// <summary>
        /// Converts Colors collection to Brush
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            Collection<Color> col = value as Collection<Color>;
            if (col != null)
            {
                return CreateBrush(col, parameter);
            }
            else
            {
                // A brush list is reduced to the colors of its solid brushes, and gradient or
                // other brushes are skipped. A list with none left ends as a transparent brush.
                BrushCollection bcol = value as BrushCollection;
                if (bcol != null)
                {
                    col = new Collection<Color>();
                    foreach (Brush b in bcol)
                    {
                        if (b is SolidColorBrush)
                        {
                          col.Add(((SolidColorBrush)b).Color);
                        }
                    }
                    return CreateBrush(col, parameter);
                }
            }
            // Null or any other value type yields a transparent brush rather than an error.
            return new SolidColorBrush(Colors.Transparent);
        }
        /// <summary>
        /// Throws a NotImplementedException
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }

        internal Brush CreateBrush(IList<Color> colors, object parameter = null)
        {
            // The color count decides the result before the parameter is looked at. No colors give
            // transparent, and a single color gives a solid brush even when "first", "last" or an
            // unsupported parameter is passed.
            if (colors.Count == 0)
            {
                return new SolidColorBrush(Colors.Transparent);
            }
            if (colors.Count == 1)
            {
                return new SolidColorBrush(colors[0]);
            }
            if (parameter == null)
            {
                LinearGradientBrush result = new LinearGradientBrush();
                result.EndPoint = this.EndPoint;
                result.StartPoint = this.StartPoint;
                double offset = 0;
                // With at least two colors the stops are evenly spaced from 0 to 1. Three colors
                // give step 0.5 and offsets 0, 0.5 and 1, and four colors give step 1/3.
                double step = 1 / (double)(colors.Count - 1);
                foreach (Color color in colors)
                {
                    GradientStop gs = new GradientStop();
                    gs.Color = color;
                    gs.Offset = offset;
                    result.GradientStops.Add(gs);
                    offset = offset + step;
                }
                return result;
            }
            // The parameter is matched case-insensitively through ToLower, so "First" and "LAST"
            // work. Any other text throws, and the message names the lowered parameter.
            switch(parameter.ToString().ToLower())
            {
                case "first":
                    return new SolidColorBrush( colors[0] );
                case "last":
                    return new SolidColorBrush( colors[colors.Count-1] );
                default:
                    throw new Exception("PaletteConverter does not support " + parameter.ToString().ToLower() + " convert parameter");
            }
        }
    }

    /// <summary>
    /// A IValueConverter that converts Style to Visibility
    /// </summary>
    public class StyleVisibilityConverter : IValueConverter
    {


        /// <summary>
        /// Initializes a new instance of the StyleVisibilityConverter class.
        /// </summary>
        public StyleVisibilityConverter()
        {
            // By default an absent or empty style collapses the element.
            this.WhenNull = Visibility.Collapsed;
        }
        /// <summary>
        /// Specifies the Visibilty if the style is null
        /// </summary>
        public Visibility WhenNull { get; set; }


        /// <summary>
        /// Converts Style to Visibility
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object Convert(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            Visibility whenNull = WhenNull;
            if (parameter is string)
            {
                // A string parameter overrides WhenNull for this call only: "Visible" in
                // any case gives Visible, and any other string gives Collapsed. Calls without
                // a parameter use the WhenNull property.
                whenNull = ((string)parameter).ToLower() == "visible" ? Visibility.Visible : Visibility.Collapsed;
            }
            if (value is Style == false)
            {
                // Null and any non-Style value count as having no style.
                return whenNull;
            }
            SetterBaseCollection sbc = ((Style)value).Setters;
            if (sbc.Count == 0)
            {
                return whenNull;
            }
            if (sbc.Count == 1)
            {
                Setter st = sbc[0] as Setter;
                if (st == null)
                {
                    return whenNull;
                }
                // Only the property name is compared, so a Template property of any owner type
                // counts.
                if (st.Property.Name == "Template")
                {
                    return whenNull;
                }
            }
            // Any other style gives the opposite of WhenNull. With WhenNull Collapsed, a style
            // with Background and Foreground setters makes the element Visible. Only the style's
            // own Setters are examined, not those of a BasedOn style.
            return whenNull == Visibility.Visible ? Visibility.Collapsed : Visibility.Visible;
        }
        /// <summary>
        /// Throws a NotImplementedException
        /// </summary>
        /// <param name="value"></param>
        /// <param name="targetType"></param>
        /// <param name="parameter"></param>
        /// <param name="culture"></param>
        /// <returns></returns>
        public object ConvertBack(object value, Type targetType,
            object parameter, CultureInfo culture)
        {
            throw new NotImplementedException();
        }
    }
}
