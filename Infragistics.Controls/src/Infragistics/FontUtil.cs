/*
 * Builds, copies and blends FontInfo values and measures text with them. Fonts come either from a
 * TextBlock's current properties or from the defaults of a new TextBlock. The internal Get/Set
 * pairs rebuild a FontInfo from family, size, weight and style, and fill any missing part from the
 * caller's defaults. Single-line text is measured with WPF FormattedText. Wrapped text is
 * estimated from per-glyph advance widths, and a real TextBlock is laid out only when a glyph is
 * missing. No state is kept: every Set and resize returns a new FontInfo and leaves its input
 * unchanged.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.ComponentModel;

namespace Infragistics
{
    /// <summary>
    /// A static utility class that provides utility methods for working with fonts.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public static class FontUtil
    {
        /// <summary>
        /// Gets font info for from a FrameworkElement.
        /// </summary>
        /// <param name="fe">A FrameworkElement to get the font info for.</param>
        /// <param name="fontDescriptor">An optional fontDescriptor. It may be needed for getting correct font info.</param>
        /// <returns>A FontInfo instance for a FrameworkElement.</returns>
        public static FontInfo GetFontInfo(FrameworkElement fe, object fontDescriptor)
        {
            // Any element other than a TextBlock yields this new FontInfo, whose size and line
            // height are NaN and whose other properties are null.
            FontInfo fi = new FontInfo();

            TextBlock tb = fe as TextBlock;
            if (tb != null)
            {
                fi.FontFamily = tb.FontFamily;
                fi.FontSize = tb.FontSize;
                fi.FontStyle = tb.FontStyle;
                fi.FontStretch = tb.FontStretch;
                fi.LineHeight = tb.LineHeight;
                fi.FontWeight = tb.FontWeight;
                return fi;
            }
            return fi;
        }

        /// <summary>
        /// Returns default font.
        /// </summary>
        /// <returns>Default font.</returns>
        public static FontInfo GetDefaultFont()
        {
            // A TextBlock that belongs to no tree carries only the element's default font values,
            // so those become the default. The text itself has no effect on the result.
            return FontUtil.GetFontInfo(new TextBlock() { Text = "text" }, null);
        }

        /// <summary>
        /// Returns new font with updated font size.
        /// </summary>
        /// <param name="font">Font to update.</param>
        /// <param name="size">New size.</param>
        /// <returns>Updated font.</returns>
        public static FontInfo GetFontWithNewFontSize(FontInfo font, double size)
        {
            // The copy leaves the input unchanged, and the new size is stored as given, even when
            // it is zero or NaN.
            FontInfo cloneFont = font.CopyFontInfo();
            cloneFont.FontSize = size;
            return cloneFont;
        }
        /// <summary>
        /// Converts a string to font.
        /// </summary>
        /// <param name="value">String value to convert.</param>
        /// <returns>Converted font.</returns>
        public static FontInfo ToFontInfo(string value)
        {
            // Only the family is replaced, so size, style, weight, stretch and line height stay
            // those of the default font. The FontFamily constructor takes the string as a family
            // name.
            FontInfo font = FontUtil.GetDefaultFont();
            (font).FontFamily = new FontFamily(value);
            return font;
        }
        /// <summary>
        /// Gets font size.
        /// </summary>
        /// <param name="fontInfo">Font to get the font size for.</param>
        /// <returns>Font size.</returns>
        public static double GetFontSize(FontInfo fontInfo)
        {
            // An unset size reads as 0. The FontInfo constructor stores NaN, which HasValue counts
            // as present, so a new FontInfo returns NaN here.
            return fontInfo.FontSize.HasValue ? fontInfo.FontSize.Value : 0;
        }
        /// <summary>
        /// Gets current font height.
        /// </summary>
        /// <param name="fontInfo">Font to get the height for.</param>
        /// <returns>Current font height.</returns>
        public static double GetCurrentFontHeight(FontInfo fontInfo)
        {
            // The height of a sample string stands for the font's line height. A null family makes
            // MeasureString return Rect.Empty, whose Height is negative infinity.
            Rect r = FontUtil.MeasureString("text", fontInfo);
            return r.Height;
        }
        /// <summary>
        /// Measures a string for the specified font.
        /// </summary>
        /// <param name="label">String to measure.</param>
        /// <param name="fontInfo">Font to measure for.</param>
        /// <returns>Rect containing the size of the string.</returns>
        public static Rect MeasureString(string label, FontInfo fontInfo)
        {
            // Without a family nothing can be measured, so callers get Rect.Empty rather than a
            // zero-sized rect.
            if (fontInfo.FontFamily == null)
                return Rect.Empty;
            // Style, weight, stretch and size must all have values here, because reading Value of
            // an empty nullable throws InvalidOperationException.
            Typeface typeface = new Typeface(fontInfo.FontFamily, fontInfo.FontStyle.Value, fontInfo.FontWeight.Value, fontInfo.FontStretch.Value);
            // The brush is null because the text is only measured, never drawn. FormattedText
            // reports the widest line as Width and the sum of all lines as Height, so a label with
            // line breaks measures taller.
            FormattedText f = new FormattedText(label, CultureInfoHelper.CultureToUse, FlowDirection.RightToLeft, typeface, (double)fontInfo.FontSize.Value, null);

            return new Rect(0, 0, f.Width, f.Height);

        }
        /// <summary>
        /// Measures a string width for the specified font.
        /// </summary>
        /// <param name="text">String to measure.</param>
        /// <param name="font">Font to measure for.</param>
        /// <returns>String width.</returns>
        public static double MeasureStringWidth(string text, FontInfo font)
        {
            // The Width of Rect.Empty is negative infinity, so a font with no family gives
            // negative infinity here.
            return FontUtil.MeasureString(text, font).Width;
        }

        public static bool CharsEqual(string text1, int index1, char[] chars, int index2)
        {
            // Both indexes must lie inside their arrays; an index out of range throws
            // IndexOutOfRangeException.
            return text1[index1] == chars[index2];
        }

        /// <summary>
        /// Estimates the height of the label when it is word-wrapped to width. It sums glyph
        /// advance widths for each word and counts lines, and lays out an element only when a glyph
        /// is missing.
        /// </summary>
        public static double MeasureMultilineStringHeight(string label, FontInfo fontInfo, double width)
        {
            //get the typeface for measuring the text
            Typeface measureTypeface = new Typeface(fontInfo.FontFamily, fontInfo.FontStyle.Value, fontInfo.FontWeight.Value, fontInfo.FontStretch.Value);

            double fontHeight = (double)fontInfo.FontSize.Value;
            double lineHeight = fontHeight * fontInfo.FontFamily.LineSpacing;

            double totalHeight = lineHeight;

            GlyphTypeface glyph;
            if (!measureTypeface.TryGetGlyphTypeface(out glyph))
            {
                // Without a glyph typeface, a wrapping TextBlock with the same font is measured instead.
                TextBlock layoutBlock = new TextBlock() { Text = label, Width = width, TextWrapping = TextWrapping.Wrap, FontFamily = fontInfo.FontFamily, FontSize = fontInfo.FontSize.Value, FontStretch = fontInfo.FontStretch.Value, FontStyle = fontInfo.FontStyle.Value, FontWeight = fontInfo.FontWeight.Value };
                layoutBlock.Measure(new Size(width, double.PositiveInfinity));
                return layoutBlock.DesiredSize.Height;
            }
            // Advance widths are in em units and are scaled here by the font size. Character code
            // 32 is the space that separates words.
            double spaceWidth = glyph.AdvanceWidths[glyph.CharacterToGlyphMap[32]] * fontHeight;

            // Empty entries are kept, so two spaces in a row give an empty word. That word adds no
            // width but still counts a space in the fit test.
            string[] wordsSplitted = FontUtil.SplitString(label, new char[] { ' ' });

            double totalWidth = 0;
            ushort glyphIndex = 0;
            double width2 = 0;

            //for each word
            for (int i = 0; i < wordsSplitted.Length; i++)
            {
                string text = wordsSplitted[i];
                double wordWidth = 0;

                for (int j = 0; j < text.Length; j++)
                {
                    char ch = text[j];
                    // A character that has no glyph in this typeface can't be measured from
                    // advance widths.
                    if (glyph.CharacterToGlyphMap.ContainsKey(ch))
                    {
                        glyphIndex = glyph.CharacterToGlyphMap[text[j]];
                        width2 = glyph.AdvanceWidths[glyphIndex] * fontHeight;
                    }
                    else
                    {
                        // The fallback measures a wrapping TextBlock with the same font against
                        // the width and returns its height at once. The estimate is then dropped
                        // for the whole label, not only this word.
                        TextBlock ensureFont = new TextBlock() { Text = label, Width = width, TextWrapping = TextWrapping.Wrap, FontFamily = fontInfo.FontFamily, FontSize = fontInfo.FontSize.Value, FontStretch = fontInfo.FontStretch.Value, FontStyle = fontInfo.FontStyle.Value, FontWeight = fontInfo.FontWeight.Value };
                        ensureFont.Measure(new Size(width, double.PositiveInfinity));
                        return ensureFont.DesiredSize.Height;
                    }
                    wordWidth += width2;
                }
                
                // Every word is charged a leading space, including the first. Example: width 100,
                // space 5, words 40, 40 and 30. The first two fit (45, then 90), but 90+5+30=125
                // overflows, so a second line starts and the result is two line heights.
                if (totalWidth + spaceWidth + wordWidth > width)
                {
                    totalHeight += lineHeight;
                    // The word that overflowed opens the new line, so its width becomes the
                    // running width.
                    totalWidth = wordWidth;
                }
                else
                {
                    totalWidth += spaceWidth + wordWidth;
                }
            }
            return totalHeight;
        }

        public static string[] SplitString(string text, char[] delimiters)
        {
            // StringSplitOptions.None keeps the empty strings found between adjacent delimiters
            // and at either end.
            return text.Split(delimiters, StringSplitOptions.None);
        }

        /// <summary>
        /// Blends two fonts into actualFont at progress p. The discrete properties switch over at
        /// the midpoint, while the size moves linearly between the two ends.
        /// </summary>
        public static void InterpolateFont(FontInfo actualFont, double p, FontInfo fromFont, FontInfo toFont)
        {
            // When one end is missing, the other one is used for both ends, so the result is that
            // font unchanged.
            if (fromFont == null)
            {
                fromFont = toFont;
            }

            if (toFont == null)
            {
                toFont = fromFont;
            }

            // When both are null, actualFont is left as it was.
            if (fromFont == null && toFont == null)
            {
                return;
            }


            // At p of exactly 0.5 the from font still supplies family, weight, style, stretch,
            // variant, line height and size.
            if (p > .5)
            {
                actualFont.FontFamily = toFont.FontFamily;
                actualFont.FontStretch = toFont.FontStretch;
                actualFont.FontStyle = toFont.FontStyle;
                actualFont.FontVariant = toFont.FontVariant;
                actualFont.FontWeight = toFont.FontWeight;
                actualFont.LineHeight = toFont.LineHeight;
                actualFont.FontSize = toFont.FontSize;
            }
            else
            {
                actualFont.FontFamily = fromFont.FontFamily;
                actualFont.FontStretch = fromFont.FontStretch;
                actualFont.FontStyle = fromFont.FontStyle;
                actualFont.FontVariant = fromFont.FontVariant;
                actualFont.FontWeight = fromFont.FontWeight;
                actualFont.LineHeight = fromFont.LineHeight;
                actualFont.FontSize = fromFont.FontSize;
            }

            if (fromFont.FontSize.HasValue)
            {
                if (toFont.FontSize.HasValue)
                {
                    // Example: from 10, to 20, p 0.25 gives 10 + 10 × 0.25 = 12.5. A p above 1 or
                    // below 0 goes past either end. This overwrites the size copied above whenever
                    // both sizes have values.
                    actualFont.FontSize = fromFont.FontSize.Value + (toFont.FontSize.Value - fromFont.FontSize.Value) * p;
                }
            }
        }

        public static FontInfo GetFontInfo(FontFamily fontFamily, double fontSize, FontWeight weight, FontStyle style)
        {
            // Stretch, variant and font string stay null, and line height stays NaN from the
            // FontInfo constructor.
            return new FontInfo()
            {
                FontFamily = fontFamily,
                FontSize = fontSize,
                FontWeight = weight,
                FontStyle = style,
            };
        }

        private const string DefaultFontFamily = "Verdana";

        internal static FontFamily GetFontFamily(FontInfo fontInfo, string defaultValue)
        {
            if (fontInfo == null)
            {
                // Without a FontInfo, a new family is made from defaultValue, or from the class's
                // fallback name when defaultValue is also null. With a FontInfo, its family is
                // returned as is, even when that family is null.
                return new FontFamily(defaultValue ?? DefaultFontFamily);
            }
            return fontInfo.FontFamily;
        }

        internal static FontInfo SetFontFamily(FontInfo fontInfo, FontFamily newValue, double defaultSize, FontWeight defaultWeight, FontStyle defaultStyle)
        {
            // Each Set method returns a new FontInfo from the new value plus the other three of
            // family, size, weight and style. These come from fontInfo, or from the defaults when
            // fontInfo is null or lacks them. Stretch, variant, line height and font string are
            // not carried over.
            return GetFontInfo(newValue,
                GetFontSize(fontInfo, defaultSize),
                GetFontWeight(fontInfo, defaultWeight),
                GetFontStyle(fontInfo, defaultStyle));
        }

        internal static double GetFontSize(FontInfo fontInfo, double defaultValue)
        {
            // Unlike the public one-argument overload, this one returns the caller's default for a
            // missing size. A NaN size still counts as set.
            if (fontInfo == null || !fontInfo.FontSize.HasValue)
            {
                return defaultValue;
            }

            return fontInfo.FontSize.Value;
        }

        internal static FontInfo SetFontSize(FontInfo fontInfo, double newValue, string defaultFamily, FontWeight defaultWeight, FontStyle defaultStyle)
        {
            // A null defaultFamily falls back to the class's fallback family name inside
            // GetFontFamily.
            return GetFontInfo(GetFontFamily(fontInfo, defaultFamily),
                newValue,
                GetFontWeight(fontInfo, defaultWeight),
                GetFontStyle(fontInfo, defaultStyle));
        }

        internal static FontWeight GetFontWeight(FontInfo fontInfo, FontWeight defaultValue)
        {
            if (fontInfo == null || !fontInfo.FontWeight.HasValue)
            {
                return defaultValue;
            }
            return fontInfo.FontWeight.Value;
        }

        internal static FontInfo SetFontWeight(FontInfo fontInfo, FontWeight newValue, string defaultFamily, double defaultSize, FontStyle defaultStyle)
        {
            return GetFontInfo(GetFontFamily(fontInfo, defaultFamily),
                GetFontSize(fontInfo, defaultSize),
                newValue,
                GetFontStyle(fontInfo, defaultStyle));
        }

        internal static FontStyle GetFontStyle(FontInfo fontInfo, FontStyle defaultValue)
        {
            if (fontInfo == null || !fontInfo.FontStyle.HasValue)
            {
                return defaultValue;
            }

            return fontInfo.FontStyle.Value;
        }

        internal static FontInfo SetFontStyle(FontInfo fontInfo, FontStyle newValue, string defaultFamily, double defaultSize, FontWeight defaultWeight)
        {
            return GetFontInfo(GetFontFamily(fontInfo, defaultFamily),
                GetFontSize(fontInfo, defaultSize),
                GetFontWeight(fontInfo, defaultWeight),
                newValue);
        }
    }
}
