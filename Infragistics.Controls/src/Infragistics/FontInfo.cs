/*
 * Holds an optional set of font properties and copies them onto a TextBlock. Each property is
 * nullable so that "not given" can be told apart from a real value. FontUtil reads, blends and
 * measures with these objects. The copy and resize methods return new instances and leave the
 * original unchanged.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using System.ComponentModel;

namespace Infragistics
{
    /// <summary>
    /// The class represending font information.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public class FontInfo
    {
        #region Constructors

        /// <summary>
        /// Initializes a new instance of the FontInfo class.
        /// </summary>
        public FontInfo()
        {
            // Size and line height start as NaN rather than null, so HasValue is true on a new
            // instance. IsUnset therefore tests for NaN to treat such a size as unset.
            FontSize = Convert.ToDouble(Double.NaN);
            LineHeight = Convert.ToDouble(Double.NaN);
        }

        #endregion //Constructors

        #region Methods

        /// <summary>
        /// Checks if all of the font info properties are unset.
        /// </summary>
        /// <returns>True if all of the font info properties are unset; otherwise, false.</returns>
        public bool IsUnset()
        {
            // Counts as unset only when the size is null or NaN and the family, weight and font
            // string are all null. Style, stretch, variant and line height are not checked.
            if (FontSize == null || Double.IsNaN((double)(this.FontSize)))
            {
                if (FontFamily == null)
                {
                    if (FontWeight == null)
                    {
                        return FontString == null;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Applies the font info to the specified TextBlock.
        /// </summary>
        /// <param name="ele">TextBlock to apply the font info to.</param>
        public void Apply(TextBlock ele)
        {
            // Each property is written only when it has a value (a NaN size has none), so the
            // TextBlock keeps its own values for the missing ones.
            if (this.FontFamily != null)
            {
                ele.FontFamily = this.FontFamily;
            }

            if (this.FontSize != null && !Double.IsNaN((double)this.FontSize))
            {
                ele.FontSize = (double)this.FontSize;
            }

            if (this.FontStretch != null)
            {
                ele.FontStretch = (FontStretch)this.FontStretch;
            }

            if (this.FontStyle != null)
            {
                ele.FontStyle = (FontStyle)this.FontStyle;
            }

            if (this.FontWeight != null)
            {
                ele.FontWeight = (FontWeight)this.FontWeight;
            }
        }



        #endregion //Methods

        #region Properties


        /// <summary>
        /// Gets or sets the FontStyle.
        /// </summary>
        public FontStyle? FontStyle { get; set; }

        /// <summary>
        /// Gets or sets the FontVariant.
        /// </summary>
        public FontVariants? FontVariant { get; set; }

        /// <summary>
        /// Gets or sets the FontWeight.
        /// </summary>
        public FontWeight? FontWeight { get; set; }

        /// <summary>
        /// Gets or sets the FontSize.
        /// </summary>
        public double? FontSize { get; set; }

        /// <summary>
        /// Gets or sets the LineHeight.
        /// </summary>
        public double? LineHeight { get; set; }

        /// <summary>
        /// Gets or sets the FontFamily.
        /// </summary>
        public FontFamily FontFamily { get; set; }

        /// <summary>
        /// Gets or sets the FontStretch.
        /// </summary>
        public FontStretch? FontStretch { get; set; }

        /// <summary>
        /// Gets or sets the FontString.
        /// </summary>
        public string FontString { get; set; }

        #endregion //Properties

        #region Private methods

        /// <summary>
        /// Creates new font info with the same properties as the current font info.
        /// </summary>
        /// <returns>New font info with the same properties as the current font info.</returns>
        public FontInfo CopyFontInfo()
        {
            // Only the property values are copied: both instances share the same FontFamily
            // object, while the others are value types or strings.
            return new FontInfo()
            {
                FontStyle = this.FontStyle,
                FontVariant = this.FontVariant,
                FontWeight = this.FontWeight,
                FontSize = this.FontSize,
                LineHeight = this.LineHeight,
                FontFamily = this.FontFamily,
                FontStretch = this.FontStretch,
                FontString = this.FontString
            };
        }

        internal double ScaleSize(double sizeRatio)
        {
            // Example: size 12 with ratio 1.5 gives 18. A ratio of zero or less returns the size
            // unscaled, and a null size gives NaN, the unset size.
            if (this.FontSize != null && sizeRatio > 0)
            {
                return this.FontSize.Value * sizeRatio;
            }

            return this.FontSize ?? Double.NaN;
        }

        internal FontInfo UpdateSize(double fontSize)
        {
            FontInfo fontInfoClone = this.CopyFontInfo();
            // A size of zero or less leaves the copy's size as it was, so the call then only
            // copies.
            if (fontSize > 0.0)
            {
                fontInfoClone.FontSize = fontSize;
            }
            return fontInfoClone;
        }
        #endregion //Private methods
    }
}
