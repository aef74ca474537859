/*
 * Exposes the chart's crosshair settings and a large set of data tooltip settings (badge,
 * grouping, header, label, summary, title, units, value formatting, row visibility and margins) as
 * CLR properties. Every property here follows one pattern: the getter reads the effective value
 * with DependencyObject.GetValue and casts it to the property's type, and the setter stores a
 * local value with SetValue on the matching static DependencyProperty field. All storage, defaults
 * and change notification belong to the dependency property system, so the wrappers add no
 * validation and share no state. No call order is required, because each property is read and
 * written on its own.
 */
using System.ComponentModel;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Media;
using System.Windows.Media.Animation;
using System.Linq.Expressions;
using Infragistics.Controls.Primitives;
using Infragistics.Controls.Toolbar;
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Represents a data chart allowing for visualization of data using a heterogeneous collection of series.
    /// </summary>
    public abstract partial class XamDomainChart : Control, INotifyPropertyChanged, IToolbarTarget, System.Runtime.CompilerServices.IWidgetExternalObject
    {
        #region CrosshairsDisplayMode

        /// <summary>
        /// Crosshair mode is an enum stored boxed by the property system. WPF's type check accepts
        /// any value of this enum type, including an undefined one made by casting an integer, so
        /// the wrapper passes such a value through unchanged.
        /// </summary>
        public CrosshairsDisplayMode CrosshairsDisplayMode
        {
            // GetValue returns the effective value after WPF's precedence rules. That may be an
            // animated, local, styled, inherited or default value, and not necessarily the last
            // value given to the setter.
            get
            {
                // The cast unboxes the stored object. It cannot meet a value of another type,
                // because SetValue rejects any value whose type does not match the property's
                // registered type.
                return (CrosshairsDisplayMode)GetValue(CrosshairsDisplayModeProperty);
            }
            // XAML loading, bindings, styles and animations write the dependency property directly
            // and never call this setter. Any extra logic placed here would therefore run only for
            // code that assigns the CLR property.
            set
            {
                // SetValue stores a local value, which outranks style and template setters.
                // Calling ClearValue with the same property field removes it, and the styled or
                // default value takes effect again.
                SetValue(CrosshairsDisplayModeProperty, value);
            }
        }
        #endregion
        #region CrosshairsLineHorizontalStroke

        /// <summary>
        /// Brushes from the static Brushes class are frozen, so a stroke set from them cannot be
        /// edited in place. To change the colour, assign a new brush. The wrapper passes a null
        /// brush through unchanged.
        /// </summary>
        public Brush CrosshairsLineHorizontalStroke
        {
            get
            {
                return (Brush)GetValue(CrosshairsLineHorizontalStrokeProperty);
            }
            set
            {
                SetValue(CrosshairsLineHorizontalStrokeProperty, value);
            }
        }
        #endregion
        #region CrosshairsLineThickness

        /// <summary>
        /// Line thickness is a plain double with no clamping in the wrapper. A value such as 0.5 or
        /// -1 reaches SetValue exactly as given, and only the property's metadata can coerce or
        /// reject it.
        /// </summary>
        public double CrosshairsLineThickness
        {
            get
            {
                return (double)GetValue(CrosshairsLineThicknessProperty);
            }
            set
            {
                SetValue(CrosshairsLineThicknessProperty, value);
            }
        }
        #endregion
        #region CrosshairsLineVerticalStroke

        /// <summary>
        /// The vertical and horizontal crosshair strokes are separate dependency properties.
        /// Setting one leaves the other at its current effective value, so giving both lines the
        /// same brush takes two assignments.
        /// </summary>
        public Brush CrosshairsLineVerticalStroke
        {
            get
            {
                return (Brush)GetValue(CrosshairsLineVerticalStrokeProperty);
            }
            set
            {
                SetValue(CrosshairsLineVerticalStrokeProperty, value);
            }
        }
        #endregion
        #region CrosshairsSnapToData

        /// <summary>
        /// Snapping is a bool. Because the property is value-typed, SetValue throws an
        /// ArgumentException for null instead of storing it, so the unboxing cast in the getter
        /// never sees null.
        /// </summary>
        public bool CrosshairsSnapToData
        {
            get
            {
                return (bool)GetValue(CrosshairsSnapToDataProperty);
            }
            set
            {
                SetValue(CrosshairsSnapToDataProperty, value);
            }
        }
        #endregion
        #region DataToolTipBadgeMargin

        /// <summary>
        /// Thickness is a struct, so the getter returns a copy, and assigning only the Left of this
        /// property does not compile. Build a whole value instead: new Thickness(2, 0, 4, 0) gives
        /// left 2, top 0, right 4 and bottom 0.
        /// </summary>
        public Thickness DataToolTipBadgeMargin
        {
            get
            {
                return (Thickness)GetValue(DataToolTipBadgeMarginProperty);
            }
            set
            {
                SetValue(DataToolTipBadgeMarginProperty, value);
            }
        }
        #endregion
        #region DataToolTipBadgeShape

        /// <summary>
        /// The badge shape is typed as the LegendItemBadgeShape enum. Any value of that type can be
        /// assigned here directly, with no conversion.
        /// </summary>
        public LegendItemBadgeShape DataToolTipBadgeShape
        {
            get
            {
                return (LegendItemBadgeShape)GetValue(DataToolTipBadgeShapeProperty);
            }
            set
            {
                SetValue(DataToolTipBadgeShapeProperty, value);
            }
        }
        #endregion
        #region DataToolTipDefaultPositionOffsetX

        /// <summary>
        /// The default X offset and DataToolTipPositionOffsetX are distinct dependency properties.
        /// Setting one never changes the stored value of the other.
        /// </summary>
        public double DataToolTipDefaultPositionOffsetX
        {
            get
            {
                return (double)GetValue(DataToolTipDefaultPositionOffsetXProperty);
            }
            set
            {
                SetValue(DataToolTipDefaultPositionOffsetXProperty, value);
            }
        }
        #endregion
        #region DataToolTipDefaultPositionOffsetY

        /// <summary>
        /// WPF raises a property change only when the new effective value differs from the old one.
        /// Assigning 10 when the value is already 10 therefore triggers no change callback for this
        /// Y offset.
        /// </summary>
        public double DataToolTipDefaultPositionOffsetY
        {
            get
            {
                return (double)GetValue(DataToolTipDefaultPositionOffsetYProperty);
            }
            set
            {
                SetValue(DataToolTipDefaultPositionOffsetYProperty, value);
            }
        }
        #endregion
        #region DataToolTipExcludedColumns

        /// <summary>
        /// The TypeConverter attribute lets text given for this property, such as a XAML attribute
        /// string, be turned into a string array by StringArrayConverter. An explicit array element
        /// is then not needed in markup.
        /// </summary>
        [TypeConverter(typeof(StringArrayConverter))]
        public string[] DataToolTipExcludedColumns
        {
            // The getter returns the stored array itself. Changing one of its elements in place
            // does not go through SetValue, so no property change is raised. Assign a new array to
            // make an edit visible to listeners.
            get
            {
                return (string[])GetValue(DataToolTipExcludedColumnsProperty);
            }
            set
            {
                SetValue(DataToolTipExcludedColumnsProperty, value);
            }
        }
        #endregion
        #region DataToolTipExcludedSeries

        /// <summary>
        /// Excluded series names use the same StringArrayConverter conversion as the excluded
        /// columns above, so both lists can be written as plain attribute text.
        /// </summary>
        [TypeConverter(typeof(StringArrayConverter))]
        public string[] DataToolTipExcludedSeries
        {
            // Casting a null object to string[] yields null rather than throwing. Callers must
            // therefore allow for a null array whenever the property holds null.
            get
            {
                return (string[])GetValue(DataToolTipExcludedSeriesProperty);
            }
            set
            {
                SetValue(DataToolTipExcludedSeriesProperty, value);
            }
        }
        #endregion
        #region DataToolTipGroupedPositionModeX

        /// <summary>
        /// The grouped X and Y positions use two separate enum types. A DataTooltipGroupedPositionX
        /// value cannot be assigned to the Y property without an explicit cast.
        /// </summary>
        public DataTooltipGroupedPositionX DataToolTipGroupedPositionModeX
        {
            get
            {
                return (DataTooltipGroupedPositionX)GetValue(DataToolTipGroupedPositionModeXProperty);
            }
            set
            {
                SetValue(DataToolTipGroupedPositionModeXProperty, value);
            }
        }
        #endregion

        #region DataToolTipGroupedPositionModeY

        /// <summary>
        /// The Y mode is resolved independently of the X mode. A style may supply one while code
        /// sets the other, and a local value wins only on the property it was set on.
        /// </summary>
        public DataTooltipGroupedPositionY DataToolTipGroupedPositionModeY
        {
            get
            {
                return (DataTooltipGroupedPositionY)GetValue(DataToolTipGroupedPositionModeYProperty);
            }
            set
            {
                SetValue(DataToolTipGroupedPositionModeYProperty, value);
            }
        }
        #endregion
        #region DataToolTipGroupingMode

        /// <summary>
        /// Grouping mode is stored as a DataToolTipLayerGroupingMode value. Like the other enum
        /// wrappers, it passes any value of that type, defined or not, straight to SetValue.
        /// </summary>
        public DataToolTipLayerGroupingMode DataToolTipGroupingMode
        {
            get
            {
                return (DataToolTipLayerGroupingMode)GetValue(DataToolTipGroupingModeProperty);
            }
            set
            {
                SetValue(DataToolTipGroupingModeProperty, value);
            }
        }
        #endregion

        #region DataToolTipGroupRowMargin

        /// <summary>
        /// A single-argument Thickness applies one size to all sides. For example, new Thickness(5)
        /// gives the group row margin 5 on the left, top, right and bottom.
        /// </summary>
        public Thickness DataToolTipGroupRowMargin
        {
            get
            {
                return (Thickness)GetValue(DataToolTipGroupRowMarginProperty);
            }
            set
            {
                SetValue(DataToolTipGroupRowMarginProperty, value);
            }
        }
        #endregion
        #region DataToolTipGroupRowVisible

        /// <summary>
        /// Group row visibility is a bool rather than a Visibility value. Binding it to a
        /// Visibility source therefore needs a value converter.
        /// </summary>
        public bool DataToolTipGroupRowVisible
        {
            get
            {
                return (bool)GetValue(DataToolTipGroupRowVisibleProperty);
            }
            set
            {
                SetValue(DataToolTipGroupRowVisibleProperty, value);
            }
        }
        #endregion
        #region DataToolTipGroupTextColor

        /// <summary>
        /// Although the name says colour, the value is a Brush. A plain Color must be wrapped
        /// first, for example new SolidColorBrush(Colors.Gray).
        /// </summary>
        public Brush DataToolTipGroupTextColor
        {
            get
            {
                return (Brush)GetValue(DataToolTipGroupTextColorProperty);
            }
            set
            {
                SetValue(DataToolTipGroupTextColorProperty, value);
            }
        }
        #endregion

        #region DataToolTipGroupTextFontFamily

        /// <summary>
        /// A FontFamily can be built from a family name. A comma-separated list of names supplies
        /// fallback families, tried in the order listed.
        /// </summary>
        public FontFamily DataToolTipGroupTextFontFamily
        {
            get
            {
                return (FontFamily)GetValue(DataToolTipGroupTextFontFamilyProperty);
            }
            set
            {
                SetValue(DataToolTipGroupTextFontFamilyProperty, value);
            }
        }
        #endregion

        #region DataToolTipGroupTextFontSize

        /// <summary>
        /// Group text size is a double that the wrapper neither rounds nor clamps, so a fractional
        /// size such as 11.5 is stored exactly.
        /// </summary>
        public double DataToolTipGroupTextFontSize
        {
            get
            {
                return (double)GetValue(DataToolTipGroupTextFontSizeProperty);
            }
            set
            {
                SetValue(DataToolTipGroupTextFontSizeProperty, value);
            }
        }
        #endregion

        #region DataToolTipGroupTextFontStyle

        /// <summary>
        /// FontStyle is a struct usually taken from FontStyles, such as FontStyles.Italic. The
        /// getter returns a copy, and comparing it with FontStyles.Normal uses value equality.
        /// </summary>
        public FontStyle DataToolTipGroupTextFontStyle
        {
            get
            {
                return (FontStyle)GetValue(DataToolTipGroupTextFontStyleProperty);
            }
            set
            {
                SetValue(DataToolTipGroupTextFontStyleProperty, value);
            }
        }
        #endregion

        #region DataToolTipGroupTextFontWeight

        /// <summary>
        /// FontWeight is a struct. FontWeights.Normal maps to OpenType weight 400 and
        /// FontWeights.Bold to 700, and FontWeight.FromOpenTypeWeight builds any other weight from
        /// its number.
        /// </summary>
        public FontWeight DataToolTipGroupTextFontWeight
        {
            get
            {
                return (FontWeight)GetValue(DataToolTipGroupTextFontWeightProperty);
            }
            set
            {
                SetValue(DataToolTipGroupTextFontWeightProperty, value);
            }
        }
        #endregion
        #region DataToolTipGroupTextMargin

        /// <summary>
        /// Thickness values may be negative. The wrapper passes new Thickness(-2) through
        /// unchanged, leaving any limit to the property's metadata.
        /// </summary>
        public Thickness DataToolTipGroupTextMargin
        {
            get
            {
                return (Thickness)GetValue(DataToolTipGroupTextMarginProperty);
            }
            set
            {
                SetValue(DataToolTipGroupTextMarginProperty, value);
            }
        }
        #endregion        
        #region DataToolTipHeaderFormatCulture

        /// <summary>
        /// The culture is kept as a string, not a CultureInfo. The wrapper neither parses nor
        /// checks it, so an unrecognised name is stored as given.
        /// </summary>
        public string DataToolTipHeaderFormatCulture
        {
            get
            {
                return (string)GetValue(DataToolTipHeaderFormatCultureProperty);
            }
            set
            {
                SetValue(DataToolTipHeaderFormatCultureProperty, value);
            }
        }
        #endregion
        #region DataToolTipHeaderFormatDate

        /// <summary>
        /// The header date mode and the header time mode further down are separate properties of
        /// distinct enum types. Each can be set without affecting the other.
        /// </summary>
        public DataLegendHeaderDateMode DataToolTipHeaderFormatDate
        {
            get
            {
                return (DataLegendHeaderDateMode)GetValue(DataToolTipHeaderFormatDateProperty);
            }
            set
            {
                SetValue(DataToolTipHeaderFormatDateProperty, value);
            }
        }
        #endregion
        #region DataToolTipHeaderFormatSpecifiers

        /// <summary>
        /// The JsonAPITreatAsCollection attribute is applied here with the argument
        /// "FormatSpecifier". The array's element type is object, so the compiler places no
        /// constraint on what each entry is.
        /// </summary>
        [JsonAPITreatAsCollection("FormatSpecifier")]
        public object[] DataToolTipHeaderFormatSpecifiers
        {
            // Reading returns the stored object[] reference. As with the string arrays, replacing
            // an entry in place raises no change, so assign a fresh array to update.
            get
            {
                return (object[])GetValue(DataToolTipHeaderFormatSpecifiersProperty);
            }
            set
            {
                SetValue(DataToolTipHeaderFormatSpecifiersProperty, value);
            }
        }
        #endregion
        #region DataToolTipHeaderFormatString

        /// <summary>
        /// The header format string is passed through verbatim. A null string is stored as null,
        /// with no substitution in the wrapper.
        /// </summary>
        public string DataToolTipHeaderFormatString
        {
            get
            {
                return (string)GetValue(DataToolTipHeaderFormatStringProperty);
            }
            set
            {
                SetValue(DataToolTipHeaderFormatStringProperty, value);
            }
        }
        #endregion
        #region DataToolTipHeaderFormatTime

        /// <summary>
        /// The time mode is a DataLegendHeaderTimeMode value. A style can supply it while code sets
        /// the date mode, or the other way round, because the two are independent dependency
        /// properties.
        /// </summary>
        public DataLegendHeaderTimeMode DataToolTipHeaderFormatTime
        {
            get
            {
                return (DataLegendHeaderTimeMode)GetValue(DataToolTipHeaderFormatTimeProperty);
            }
            set
            {
                SetValue(DataToolTipHeaderFormatTimeProperty, value);
            }
        }

        #endregion
        #region DataToolTipHeaderRowMargin

        /// <summary>
        /// A local value outranks a style setter. Assigning this margin in code keeps it even if
        /// the chart's style later supplies a different margin, until ClearValue is called.
        /// </summary>
        public Thickness DataToolTipHeaderRowMargin
        {
            get
            {
                return (Thickness)GetValue(DataToolTipHeaderRowMarginProperty);
            }
            set
            {
                SetValue(DataToolTipHeaderRowMarginProperty, value);
            }
        }
        #endregion
        #region DataToolTipHeaderRowVisible

        /// <summary>
        /// Header row visibility is a bool. SetValue rejects null for this value type with an
        /// ArgumentException instead of storing it.
        /// </summary>
        public bool DataToolTipHeaderRowVisible
        {
            get
            {
                return (bool)GetValue(DataToolTipHeaderRowVisibleProperty);
            }
            set
            {
                SetValue(DataToolTipHeaderRowVisibleProperty, value);
            }
        }
        #endregion

        #region DataToolTipHeaderText

        /// <summary>
        /// Header text is stored exactly as assigned. The wrapper does no trimming, formatting or
        /// culture handling.
        /// </summary>
        public string DataToolTipHeaderText
        {
            get
            {
                return (string)GetValue(DataToolTipHeaderTextProperty);
            }
            set
            {
                SetValue(DataToolTipHeaderTextProperty, value);
            }
        }
        #endregion
        #region DataToolTipHeaderTextColor

        /// <summary>
        /// A brush built in code stays unfrozen and can be edited after assignment. One taken from
        /// the static Brushes class is frozen and has to be replaced instead.
        /// </summary>
        public Brush DataToolTipHeaderTextColor
        {
            get
            {
                return (Brush)GetValue(DataToolTipHeaderTextColorProperty);
            }
            set
            {
                SetValue(DataToolTipHeaderTextColorProperty, value);
            }
        }
        #endregion
        #region DataToolTipHeaderTextFontFamily

        /// <summary>
        /// FontFamily is a reference type. The same instance may be assigned to several tooltip
        /// text properties, and each property simply holds its own reference to it.
        /// </summary>
        public FontFamily DataToolTipHeaderTextFontFamily
        {
            get
            {
                return (FontFamily)GetValue(DataToolTipHeaderTextFontFamilyProperty);
            }
            set
            {
                SetValue(DataToolTipHeaderTextFontFamilyProperty, value);
            }
        }
        #endregion
        #region DataToolTipHeaderTextFontSize

        /// <summary>
        /// Code that calls SetValue directly with this property field must pass 12.0, not 12. A
        /// boxed int fails the property's type check, although the typed CLR setter converts an int
        /// literal automatically.
        /// </summary>
        public double DataToolTipHeaderTextFontSize
        {
            get
            {
                return (double)GetValue(DataToolTipHeaderTextFontSizeProperty);
            }
            set
            {
                SetValue(DataToolTipHeaderTextFontSizeProperty, value);
            }
        }
        #endregion
        #region DataToolTipHeaderTextFontStyle

        /// <summary>
        /// Header text style accepts FontStyles.Normal, FontStyles.Italic or FontStyles.Oblique.
        /// Each is a struct value copied in and out through boxing.
        /// </summary>
        public FontStyle DataToolTipHeaderTextFontStyle
        {
            get
            {
                return (FontStyle)GetValue(DataToolTipHeaderTextFontStyleProperty);
            }
            set
            {
                SetValue(DataToolTipHeaderTextFontStyleProperty, value);
            }
        }
        #endregion
        #region DataToolTipHeaderTextFontWeight

        /// <summary>
        /// Because FontWeight compares by value, assigning a weight equal to the current one, such
        /// as Bold over Bold, raises no property change.
        /// </summary>
        public FontWeight DataToolTipHeaderTextFontWeight
        {
            get
            {
                return (FontWeight)GetValue(DataToolTipHeaderTextFontWeightProperty);
            }
            set
            {
                SetValue(DataToolTipHeaderTextFontWeightProperty, value);
            }
        }
        #endregion
        #region DataToolTipHeaderTextMargin

        /// <summary>
        /// Thickness equality compares all four sides. Assigning new Thickness(4, 2, 4, 2) over an
        /// equal value changes nothing and notifies no one.
        /// </summary>
        public Thickness DataToolTipHeaderTextMargin
        {
            get
            {
                return (Thickness)GetValue(DataToolTipHeaderTextMarginProperty);
            }
            set
            {
                SetValue(DataToolTipHeaderTextMarginProperty, value);
            }
        }
        #endregion        
        #region DataToolTipIncludedColumns

        /// <summary>
        /// Included columns are converted from text by StringArrayConverter, the same converter
        /// used for the excluded columns, so both lists can be given in markup the same way.
        /// </summary>
        [TypeConverter(typeof(StringArrayConverter))]
        public string[] DataToolTipIncludedColumns
        {
            // The array reference is returned as stored, with no copy made by the wrapper. Callers
            // that want to edit it should build a new array and assign it.
            get
            {
                return (string[])GetValue(DataToolTipIncludedColumnsProperty);
            }
            set
            {
                SetValue(DataToolTipIncludedColumnsProperty, value);
            }
        }
        #endregion
        #region DataToolTipIncludedSeries

        /// <summary>
        /// Included series names use the StringArrayConverter attribute as well, which keeps all
        /// four include and exclude lists writable as attribute text.
        /// </summary>
        [TypeConverter(typeof(StringArrayConverter))]
        public string[] DataToolTipIncludedSeries
        {
            // A null array passes through this reference cast without an exception, so readers of
            // the included series list must allow for null.
            get
            {
                return (string[])GetValue(DataToolTipIncludedSeriesProperty);
            }
            set
            {
                SetValue(DataToolTipIncludedSeriesProperty, value);
            }
        }
        #endregion
        #region DataToolTipLabelDisplayMode

        /// <summary>
        /// The label display mode is a DataLegendLabelMode value, read back by unboxing the enum
        /// the property system stores.
        /// </summary>
        public DataLegendLabelMode DataToolTipLabelDisplayMode
        {
            get
            {
                return (DataLegendLabelMode)GetValue(DataToolTipLabelDisplayModeProperty);
            }
            set
            {
                SetValue(DataToolTipLabelDisplayModeProperty, value);
            }
        }
        #endregion
        #region DataToolTipLabelTextColor

        /// <summary>
        /// The label text colour is a Brush, so gradients as well as solid colours can be assigned.
        /// A Color alone must first be wrapped in a SolidColorBrush.
        /// </summary>
        public Brush DataToolTipLabelTextColor
        {
            get
            {
                return (Brush)GetValue(DataToolTipLabelTextColorProperty);
            }
            set
            {
                SetValue(DataToolTipLabelTextColorProperty, value);
            }
        }
        #endregion

        #region DataToolTipLabelTextFontFamily

        /// <summary>
        /// Assigning null to the label font family is passed straight to SetValue. Whether null is
        /// accepted is decided by the property's registration, not by this wrapper.
        /// </summary>
        public FontFamily DataToolTipLabelTextFontFamily
        {
            get
            {
                return (FontFamily)GetValue(DataToolTipLabelTextFontFamilyProperty);
            }
            set
            {
                SetValue(DataToolTipLabelTextFontFamilyProperty, value);
            }
        }
        #endregion

        #region DataToolTipLabelTextFontSize

        /// <summary>
        /// Label font size is a double. Any value, including 0 or a negative number, reaches
        /// SetValue unchanged, because the wrapper has no range check.
        /// </summary>
        public double DataToolTipLabelTextFontSize
        {
            get
            {
                return (double)GetValue(DataToolTipLabelTextFontSizeProperty);
            }
            set
            {
                SetValue(DataToolTipLabelTextFontSizeProperty, value);
            }
        }
        #endregion

        #region DataToolTipLabelTextFontStyle

        /// <summary>
        /// Label text style is a FontStyle struct. A value held by a caller is a copy, so later
        /// changes elsewhere do not affect it.
        /// </summary>
        public FontStyle DataToolTipLabelTextFontStyle
        {
            get
            {
                return (FontStyle)GetValue(DataToolTipLabelTextFontStyleProperty);
            }
            set
            {
                SetValue(DataToolTipLabelTextFontStyleProperty, value);
            }
        }
        #endregion

        #region DataToolTipLabelTextFontWeight

        /// <summary>
        /// FontWeight.FromOpenTypeWeight(600) gives a weight between Normal (400) and Bold (700)
        /// for label text, with no named constant needed.
        /// </summary>
        public FontWeight DataToolTipLabelTextFontWeight
        {
            get
            {
                return (FontWeight)GetValue(DataToolTipLabelTextFontWeightProperty);
            }
            set
            {
                SetValue(DataToolTipLabelTextFontWeightProperty, value);
            }
        }
        #endregion
        #region DataToolTipLabelTextMargin

        /// <summary>
        /// The label text margin is a Thickness built in left, top, right, bottom order, so new
        /// Thickness(0, 0, 6, 0) adds space only on the right.
        /// </summary>
        public Thickness DataToolTipLabelTextMargin
        {
            get
            {
                return (Thickness)GetValue(DataToolTipLabelTextMarginProperty);
            }
            set
            {
                SetValue(DataToolTipLabelTextMarginProperty, value);
            }
        }
        #endregion
        #region DataToolTipPositionOffsetX

        /// <summary>
        /// The position X offset is a double applied through SetValue. Setting it to the value it
        /// already holds raises no change.
        /// </summary>
        public double DataToolTipPositionOffsetX
        {
            get
            {
                return (double)GetValue(DataToolTipPositionOffsetXProperty);
            }
            set
            {
                SetValue(DataToolTipPositionOffsetXProperty, value);
            }
        }
        #endregion

        #region DataToolTipPositionOffsetY

        /// <summary>
        /// The Y position offset is independent of the X one. Moving the tooltip diagonally takes
        /// two assignments, each notifying separately.
        /// </summary>
        public double DataToolTipPositionOffsetY
        {
            get
            {
                return (double)GetValue(DataToolTipPositionOffsetYProperty);
            }
            set
            {
                SetValue(DataToolTipPositionOffsetYProperty, value);
            }
        }
        #endregion
        #region DataToolTipShouldUpdateWhenSeriesDataChanges

        /// <summary>
        /// This bool flag is read by unboxing. Its starting value comes from the property's default
        /// metadata until something sets a local, styled or bound value.
        /// </summary>
        public bool DataToolTipShouldUpdateWhenSeriesDataChanges
        {
            get
            {
                return (bool)GetValue(DataToolTipShouldUpdateWhenSeriesDataChangesProperty);
            }
            set
            {
                SetValue(DataToolTipShouldUpdateWhenSeriesDataChangesProperty, value);
            }
        }
        #endregion
        #region DataToolTipSummaryLabelText

        /// <summary>
        /// The summary label text is a string stored verbatim. A binding that targets this property
        /// writes it without passing through this setter.
        /// </summary>
        public string DataToolTipSummaryLabelText
        {
            get
            {
                return (string)GetValue(DataToolTipSummaryLabelTextProperty);
            }
            set
            {
                SetValue(DataToolTipSummaryLabelTextProperty, value);
            }
        }
        #endregion
        #region DataToolTipSummaryLabelTextColor

        /// <summary>
        /// The summary label colour takes any Brush. A frozen brush, such as one from the Brushes
        /// class, cannot be edited after it is assigned.
        /// </summary>
        public Brush DataToolTipSummaryLabelTextColor
        {
            get
            {
                return (Brush)GetValue(DataToolTipSummaryLabelTextColorProperty);
            }
            set
            {
                SetValue(DataToolTipSummaryLabelTextColorProperty, value);
            }
        }
        #endregion

        #region DataToolTipSummaryLabelTextFontFamily

        /// <summary>
        /// A FontFamily built from a comma-separated list of family names gives the summary label
        /// fallbacks, tried in order.
        /// </summary>
        public FontFamily DataToolTipSummaryLabelTextFontFamily
        {
            get
            {
                return (FontFamily)GetValue(DataToolTipSummaryLabelTextFontFamilyProperty);
            }
            set
            {
                SetValue(DataToolTipSummaryLabelTextFontFamilyProperty, value);
            }
        }
        #endregion

        #region DataToolTipSummaryLabelTextFontSize

        /// <summary>
        /// Summary label size must be a double when set through SetValue directly. Passing a boxed
        /// int such as 14 fails the type check.
        /// </summary>
        public double DataToolTipSummaryLabelTextFontSize
        {
            get
            {
                return (double)GetValue(DataToolTipSummaryLabelTextFontSizeProperty);
            }
            set
            {
                SetValue(DataToolTipSummaryLabelTextFontSizeProperty, value);
            }
        }
        #endregion

        #region DataToolTipSummaryLabelTextFontStyle

        /// <summary>
        /// Summary label style is compared by value, so assigning FontStyles.Italic twice in a row
        /// raises only one change.
        /// </summary>
        public FontStyle DataToolTipSummaryLabelTextFontStyle
        {
            get
            {
                return (FontStyle)GetValue(DataToolTipSummaryLabelTextFontStyleProperty);
            }
            set
            {
                SetValue(DataToolTipSummaryLabelTextFontStyleProperty, value);
            }
        }
        #endregion

        #region DataToolTipSummaryLabelTextFontWeight

        /// <summary>
        /// Summary label weight is a struct such as FontWeights.Bold (OpenType 700), copied on
        /// every read and write.
        /// </summary>
        public FontWeight DataToolTipSummaryLabelTextFontWeight
        {
            get
            {
                return (FontWeight)GetValue(DataToolTipSummaryLabelTextFontWeightProperty);
            }
            set
            {
                SetValue(DataToolTipSummaryLabelTextFontWeightProperty, value);
            }
        }
        #endregion
        #region DataToolTipSummaryRowMargin

        /// <summary>
        /// Summary row margin is a Thickness struct. To change only the top, read the value into a
        /// local, build a new Thickness with the new top, and assign it back.
        /// </summary>
        public Thickness DataToolTipSummaryRowMargin
        {
            get
            {
                return (Thickness)GetValue(DataToolTipSummaryRowMarginProperty);
            }
            set
            {
                SetValue(DataToolTipSummaryRowMarginProperty, value);
            }
        }
        #endregion

        #region DataToolTipSummaryTitleText

        /// <summary>
        /// The summary title is held as a plain string. A null title passes through the wrapper's
        /// cast as null.
        /// </summary>
        public string DataToolTipSummaryTitleText
        {
            get
            {
                return (string)GetValue(DataToolTipSummaryTitleTextProperty);
            }
            set
            {
                SetValue(DataToolTipSummaryTitleTextProperty, value);
            }
        }
        #endregion
        #region DataToolTipSummaryTitleTextColor

        /// <summary>
        /// The title colour of the summary row is a Brush, not a Color. For example, new
        /// SolidColorBrush(Colors.Black) wraps a colour for assignment.
        /// </summary>
        public Brush DataToolTipSummaryTitleTextColor
        {
            get
            {
                return (Brush)GetValue(DataToolTipSummaryTitleTextColorProperty);
            }
            set
            {
                SetValue(DataToolTipSummaryTitleTextColorProperty, value);
            }
        }
        #endregion

        #region DataToolTipSummaryTitleTextFontFamily

        /// <summary>
        /// Summary title font family is a reference-typed value. The same FontFamily instance can
        /// be shared with other text properties without any copying.
        /// </summary>
        public FontFamily DataToolTipSummaryTitleTextFontFamily
        {
            get
            {
                return (FontFamily)GetValue(DataToolTipSummaryTitleTextFontFamilyProperty);
            }
            set
            {
                SetValue(DataToolTipSummaryTitleTextFontFamilyProperty, value);
            }
        }
        #endregion

        #region DataToolTipSummaryTitleTextFontSize

        /// <summary>
        /// Summary title size accepts fractional values such as 13.5 and stores them unrounded.
        /// </summary>
        public double DataToolTipSummaryTitleTextFontSize
        {
            get
            {
                return (double)GetValue(DataToolTipSummaryTitleTextFontSizeProperty);
            }
            set
            {
                SetValue(DataToolTipSummaryTitleTextFontSizeProperty, value);
            }
        }
        #endregion

        #region DataToolTipSummaryTitleTextFontStyle

        /// <summary>
        /// Summary title style uses FontStyles constants. FontStyles.Oblique and FontStyles.Italic
        /// are distinct values even where they render alike.
        /// </summary>
        public FontStyle DataToolTipSummaryTitleTextFontStyle
        {
            get
            {
                return (FontStyle)GetValue(DataToolTipSummaryTitleTextFontStyleProperty);
            }
            set
            {
                SetValue(DataToolTipSummaryTitleTextFontStyleProperty, value);
            }
        }
        #endregion

        #region DataToolTipSummaryTitleTextFontWeight

        /// <summary>
        /// Summary title weight can be built from any OpenType number with
        /// FontWeight.FromOpenTypeWeight, for example 800 for a heavier title.
        /// </summary>
        public FontWeight DataToolTipSummaryTitleTextFontWeight
        {
            get
            {
                return (FontWeight)GetValue(DataToolTipSummaryTitleTextFontWeightProperty);
            }
            set
            {
                SetValue(DataToolTipSummaryTitleTextFontWeightProperty, value);
            }
        }
        #endregion
        #region DataToolTipSummaryTitleTextMargin

        /// <summary>
        /// Setting the summary title margin in code gives a local value that outranks the chart's
        /// style. ClearValue on the property field restores the styled margin.
        /// </summary>
        public Thickness DataToolTipSummaryTitleTextMargin
        {
            get
            {
                return (Thickness)GetValue(DataToolTipSummaryTitleTextMarginProperty);
            }
            set
            {
                SetValue(DataToolTipSummaryTitleTextMarginProperty, value);
            }
        }
        #endregion
        #region DataToolTipSummaryType

        /// <summary>
        /// The summary type is a DataLegendSummaryType enum. Like the other enum wrappers, the
        /// value is unboxed as stored, with no range check.
        /// </summary>
        public DataLegendSummaryType DataToolTipSummaryType
        {
            get
            {
                return (DataLegendSummaryType)GetValue(DataToolTipSummaryTypeProperty);
            }
            set
            {
                SetValue(DataToolTipSummaryTypeProperty, value);
            }
        }
        #endregion
        #region DataToolTipSummaryUnitsText

        /// <summary>
        /// The summary units text is stored as given. The wrapper applies no formatting or culture
        /// to it.
        /// </summary>
        public string DataToolTipSummaryUnitsText
        {
            get
            {
                return (string)GetValue(DataToolTipSummaryUnitsTextProperty);
            }
            set
            {
                SetValue(DataToolTipSummaryUnitsTextProperty, value);
            }
        }
        #endregion
        #region DataToolTipSummaryUnitsTextColor

        /// <summary>
        /// The summary units colour takes any Brush. A static Brushes value is frozen and must be
        /// replaced rather than edited.
        /// </summary>
        public Brush DataToolTipSummaryUnitsTextColor
        {
            get
            {
                return (Brush)GetValue(DataToolTipSummaryUnitsTextColorProperty);
            }
            set
            {
                SetValue(DataToolTipSummaryUnitsTextColorProperty, value);
            }
        }
        #endregion

        #region DataToolTipSummaryUnitsTextFontFamily

        /// <summary>
        /// Summary units font family accepts a FontFamily built from a name or a comma-separated
        /// fallback list.
        /// </summary>
        public FontFamily DataToolTipSummaryUnitsTextFontFamily
        {
            get
            {
                return (FontFamily)GetValue(DataToolTipSummaryUnitsTextFontFamilyProperty);
            }
            set
            {
                SetValue(DataToolTipSummaryUnitsTextFontFamilyProperty, value);
            }
        }
        #endregion

        #region DataToolTipSummaryUnitsTextFontSize

        /// <summary>
        /// Summary units size is a double. A value set equal to the current one raises no property
        /// change.
        /// </summary>
        public double DataToolTipSummaryUnitsTextFontSize
        {
            get
            {
                return (double)GetValue(DataToolTipSummaryUnitsTextFontSizeProperty);
            }
            set
            {
                SetValue(DataToolTipSummaryUnitsTextFontSizeProperty, value);
            }
        }
        #endregion

        #region DataToolTipSummaryUnitsTextFontStyle

        /// <summary>
        /// Summary units style is a FontStyle struct, returned as a copy by the getter.
        /// </summary>
        public FontStyle DataToolTipSummaryUnitsTextFontStyle
        {
            get
            {
                return (FontStyle)GetValue(DataToolTipSummaryUnitsTextFontStyleProperty);
            }
            set
            {
                SetValue(DataToolTipSummaryUnitsTextFontStyleProperty, value);
            }
        }
        #endregion

        #region DataToolTipSummaryUnitsTextFontWeight

        /// <summary>
        /// Summary units weight compares by value. FontWeights.Normal corresponds to OpenType
        /// weight 400.
        /// </summary>
        public FontWeight DataToolTipSummaryUnitsTextFontWeight
        {
            get
            {
                return (FontWeight)GetValue(DataToolTipSummaryUnitsTextFontWeightProperty);
            }
            set
            {
                SetValue(DataToolTipSummaryUnitsTextFontWeightProperty, value);
            }
        }
        #endregion
        #region DataToolTipSummaryValueTextColor

        /// <summary>
        /// The summary value colour is a Brush. Assigning a new brush replaces the reference, and
        /// that replacement is what raises the property change.
        /// </summary>
        public Brush DataToolTipSummaryValueTextColor
        {
            get
            {
                return (Brush)GetValue(DataToolTipSummaryValueTextColorProperty);
            }
            set
            {
                SetValue(DataToolTipSummaryValueTextColorProperty, value);
            }
        }
        #endregion

        #region DataToolTipSummaryValueTextFontFamily

        /// <summary>
        /// The summary value font family is read back as the same reference that was stored,
        /// because the cast on a reference type makes no copy.
        /// </summary>
        public FontFamily DataToolTipSummaryValueTextFontFamily
        {
            get
            {
                return (FontFamily)GetValue(DataToolTipSummaryValueTextFontFamilyProperty);
            }
            set
            {
                SetValue(DataToolTipSummaryValueTextFontFamilyProperty, value);
            }
        }
        #endregion

        #region DataToolTipSummaryValueTextFontSize

        /// <summary>
        /// Summary value size must be a double if written with SetValue directly. A boxed int such
        /// as 12 is rejected by the type check.
        /// </summary>
        public double DataToolTipSummaryValueTextFontSize
        {
            get
            {
                return (double)GetValue(DataToolTipSummaryValueTextFontSizeProperty);
            }
            set
            {
                SetValue(DataToolTipSummaryValueTextFontSizeProperty, value);
            }
        }
        #endregion

        #region DataToolTipSummaryValueTextFontStyle

        /// <summary>
        /// Summary value style accepts FontStyles.Normal, Italic or Oblique. It is a value type, so
        /// SetValue rejects null.
        /// </summary>
        public FontStyle DataToolTipSummaryValueTextFontStyle
        {
            get
            {
                return (FontStyle)GetValue(DataToolTipSummaryValueTextFontStyleProperty);
            }
            set
            {
                SetValue(DataToolTipSummaryValueTextFontStyleProperty, value);
            }
        }
        #endregion

        #region DataToolTipSummaryValueTextFontWeight

        /// <summary>
        /// Summary value weight is stored boxed. The getter unboxes it back to a FontWeight struct
        /// on each read.
        /// </summary>
        public FontWeight DataToolTipSummaryValueTextFontWeight
        {
            get
            {
                return (FontWeight)GetValue(DataToolTipSummaryValueTextFontWeightProperty);
            }
            set
            {
                SetValue(DataToolTipSummaryValueTextFontWeightProperty, value);
            }
        }
        #endregion
        #region DataToolTipTitleTextColor

        /// <summary>
        /// The title colour is a Brush. A Color alone must be wrapped, for example new
        /// SolidColorBrush(Colors.DarkGray).
        /// </summary>
        public Brush DataToolTipTitleTextColor
        {
            get
            {
                return (Brush)GetValue(DataToolTipTitleTextColorProperty);
            }
            set
            {
                SetValue(DataToolTipTitleTextColorProperty, value);
            }
        }
        #endregion

        #region DataToolTipTitleTextFontFamily

        /// <summary>
        /// Title font family may be given as a comma-separated list of names, which supplies
        /// fallbacks tried in the order written.
        /// </summary>
        public FontFamily DataToolTipTitleTextFontFamily
        {
            get
            {
                return (FontFamily)GetValue(DataToolTipTitleTextFontFamilyProperty);
            }
            set
            {
                SetValue(DataToolTipTitleTextFontFamilyProperty, value);
            }
        }
        #endregion

        #region DataToolTipTitleTextFontSize

        /// <summary>
        /// Title size is a double with no clamping in the wrapper. Only the property's metadata
        /// could coerce or reject a value such as 0.
        /// </summary>
        public double DataToolTipTitleTextFontSize
        {
            get
            {
                return (double)GetValue(DataToolTipTitleTextFontSizeProperty);
            }
            set
            {
                SetValue(DataToolTipTitleTextFontSizeProperty, value);
            }
        }
        #endregion

        #region DataToolTipTitleTextFontStyle

        /// <summary>
        /// Title style is a FontStyle struct. Equality with FontStyles.Italic compares values, not
        /// references.
        /// </summary>
        public FontStyle DataToolTipTitleTextFontStyle
        {
            get
            {
                return (FontStyle)GetValue(DataToolTipTitleTextFontStyleProperty);
            }
            set
            {
                SetValue(DataToolTipTitleTextFontStyleProperty, value);
            }
        }
        #endregion

        #region DataToolTipTitleTextFontWeight

        /// <summary>
        /// FontWeights.Bold and FontWeight.FromOpenTypeWeight(700) are equal values, so assigning
        /// one after the other raises no change.
        /// </summary>
        public FontWeight DataToolTipTitleTextFontWeight
        {
            get
            {
                return (FontWeight)GetValue(DataToolTipTitleTextFontWeightProperty);
            }
            set
            {
                SetValue(DataToolTipTitleTextFontWeightProperty, value);
            }
        }
        #endregion
        #region DataToolTipTitleTextMargin

        /// <summary>
        /// The title margin uses Thickness order left, top, right, bottom. For example, new
        /// Thickness(0, 4, 0, 0) adds space above only.
        /// </summary>
        public Thickness DataToolTipTitleTextMargin
        {
            get
            {
                return (Thickness)GetValue(DataToolTipTitleTextMarginProperty);
            }
            set
            {
                SetValue(DataToolTipTitleTextMarginProperty, value);
            }
        }
        #endregion

        #region DataToolTipUnitsDisplayMode

        /// <summary>
        /// The units display mode is a DataLegendUnitsMode value. XAML and bindings set it without
        /// passing through this setter.
        /// </summary>
        public DataLegendUnitsMode DataToolTipUnitsDisplayMode
        {
            get
            {
                return (DataLegendUnitsMode)GetValue(DataToolTipUnitsDisplayModeProperty);
            }
            set
            {
                SetValue(DataToolTipUnitsDisplayModeProperty, value);
            }
        }
        #endregion
        #region DataToolTipUnitsText

        /// <summary>
        /// Units text is a string passed straight to SetValue. Null is kept as null.
        /// </summary>
        public string DataToolTipUnitsText
        {
            get
            {
                return (string)GetValue(DataToolTipUnitsTextProperty);
            }
            set
            {
                SetValue(DataToolTipUnitsTextProperty, value);
            }
        }
        #endregion
        #region DataToolTipUnitsTextColor

        /// <summary>
        /// The units colour takes any Brush. A frozen brush from the Brushes class has to be
        /// swapped out to change its colour.
        /// </summary>
        public Brush DataToolTipUnitsTextColor
        {
            get
            {
                return (Brush)GetValue(DataToolTipUnitsTextColorProperty);
            }
            set
            {
                SetValue(DataToolTipUnitsTextColorProperty, value);
            }
        }
        #endregion

        #region DataToolTipUnitsTextFontFamily

        /// <summary>
        /// Units font family is a reference-typed FontFamily that the getter returns without
        /// copying.
        /// </summary>
        public FontFamily DataToolTipUnitsTextFontFamily
        {
            get
            {
                return (FontFamily)GetValue(DataToolTipUnitsTextFontFamilyProperty);
            }
            set
            {
                SetValue(DataToolTipUnitsTextFontFamilyProperty, value);
            }
        }
        #endregion

        #region DataToolTipUnitsTextFontSize

        /// <summary>
        /// Units size is a double. A fractional size such as 10.5 is stored exactly, with no
        /// rounding.
        /// </summary>
        public double DataToolTipUnitsTextFontSize
        {
            get
            {
                return (double)GetValue(DataToolTipUnitsTextFontSizeProperty);
            }
            set
            {
                SetValue(DataToolTipUnitsTextFontSizeProperty, value);
            }
        }
        #endregion

        #region DataToolTipUnitsTextFontStyle

        /// <summary>
        /// Units style is a FontStyle struct. Because it cannot be null, SetValue throws for a null
        /// value.
        /// </summary>
        public FontStyle DataToolTipUnitsTextFontStyle
        {
            get
            {
                return (FontStyle)GetValue(DataToolTipUnitsTextFontStyleProperty);
            }
            set
            {
                SetValue(DataToolTipUnitsTextFontStyleProperty, value);
            }
        }
        #endregion

        #region DataToolTipUnitsTextFontWeight

        /// <summary>
        /// Units weight uses OpenType numbers. For example, FontWeight.FromOpenTypeWeight(300)
        /// gives a lighter weight than Normal (400).
        /// </summary>
        public FontWeight DataToolTipUnitsTextFontWeight
        {
            get
            {
                return (FontWeight)GetValue(DataToolTipUnitsTextFontWeightProperty);
            }
            set
            {
                SetValue(DataToolTipUnitsTextFontWeightProperty, value);
            }
        }
        #endregion
        #region DataToolTipUnitsTextMargin

        /// <summary>
        /// The units margin is a struct, so an edit means assigning a whole new Thickness, such as
        /// new Thickness(2).
        /// </summary>
        public Thickness DataToolTipUnitsTextMargin
        {
            get
            {
                return (Thickness)GetValue(DataToolTipUnitsTextMarginProperty);
            }
            set
            {
                SetValue(DataToolTipUnitsTextMarginProperty, value);
            }
        }
        #endregion

        #region DataToolTipValueFormatAbbreviation

        /// <summary>
        /// Value abbreviation is a DataAbbreviationMode enum, unboxed from the stored object on
        /// each read.
        /// </summary>
        public DataAbbreviationMode DataToolTipValueFormatAbbreviation
        {
            get
            {
                return (DataAbbreviationMode)GetValue(DataToolTipValueFormatAbbreviationProperty);
            }
            set
            {
                SetValue(DataToolTipValueFormatAbbreviationProperty, value);
            }
        }
        #endregion
        #region DataToolTipValueFormatCulture

        /// <summary>
        /// The value culture is a plain string that the wrapper does not parse. An unrecognised
        /// name is stored exactly as given.
        /// </summary>
        public string DataToolTipValueFormatCulture
        {
            get
            {
                return (string)GetValue(DataToolTipValueFormatCultureProperty);
            }
            set
            {
                SetValue(DataToolTipValueFormatCultureProperty, value);
            }
        }
        #endregion
        #region DataToolTipValueFormatMaxFractions

        /// <summary>
        /// The maximum fraction count is an int. SetValue called directly with a boxed double such
        /// as 2.0 fails the type check.
        /// </summary>
        public int DataToolTipValueFormatMaxFractions
        {
            get
            {
                return (int)GetValue(DataToolTipValueFormatMaxFractionsProperty);
            }
            set
            {
                SetValue(DataToolTipValueFormatMaxFractionsProperty, value);
            }
        }
        #endregion
        #region DataToolTipValueFormatMinFractions

        /// <summary>
        /// The minimum and maximum fraction counts are independent properties. The wrapper stores
        /// each as given, so max 1 and min 3 both reach SetValue unchanged.
        /// </summary>
        public int DataToolTipValueFormatMinFractions
        {
            get
            {
                return (int)GetValue(DataToolTipValueFormatMinFractionsProperty);
            }
            set
            {
                SetValue(DataToolTipValueFormatMinFractionsProperty, value);
            }
        }
        #endregion
        #region DataToolTipValueFormatMode

        /// <summary>
        /// The value format mode is a DataLegendValueMode enum. Any value of that type, defined or
        /// not, passes through the wrapper.
        /// </summary>
        public DataLegendValueMode DataToolTipValueFormatMode
        {
            get
            {
                return (DataLegendValueMode)GetValue(DataToolTipValueFormatModeProperty);
            }
            set
            {
                SetValue(DataToolTipValueFormatModeProperty, value);
            }
        }
        #endregion
        #region DataToolTipValueFormatSpecifiers

        /// <summary>
        /// The attribute is applied with the argument "FormatSpecifier", the same as on the header
        /// specifiers. The element type is object, so entries are not type-checked at compile time.
        /// </summary>
        [JsonAPITreatAsCollection("FormatSpecifier")]
        public object[] DataToolTipValueFormatSpecifiers
        {
            // The stored object[] is returned by reference. Replacing one specifier in place
            // raises no change, so assign a new array.
            get
            {
                return (object[])GetValue(DataToolTipValueFormatSpecifiersProperty);
            }
            set
            {
                SetValue(DataToolTipValueFormatSpecifiersProperty, value);
            }
        }
        #endregion
        #region DataToolTipValueFormatString

        /// <summary>
        /// The value format string is stored verbatim. A binding that targets it bypasses this
        /// setter.
        /// </summary>
        public string DataToolTipValueFormatString
        {
            get
            {
                return (string)GetValue(DataToolTipValueFormatStringProperty);
            }
            set
            {
                SetValue(DataToolTipValueFormatStringProperty, value);
            }
        }
        #endregion
        #region DataToolTipValueFormatUseGrouping

        /// <summary>
        /// The digit grouping flag is a bool. Reading it unboxes the stored value, and a null
        /// assignment is rejected by SetValue.
        /// </summary>
        public bool DataToolTipValueFormatUseGrouping
        {
            get
            {
                return (bool)GetValue(DataToolTipValueFormatUseGroupingProperty);
            }
            set
            {
                SetValue(DataToolTipValueFormatUseGroupingProperty, value);
            }
        }

        #endregion
        #region DataToolTipValueRowMargin

        /// <summary>
        /// Setting the value row margin locally overrides any margin the chart's style provides,
        /// until ClearValue removes the local value.
        /// </summary>
        public Thickness DataToolTipValueRowMargin
        {
            get
            {
                return (Thickness)GetValue(DataToolTipValueRowMarginProperty);
            }
            set
            {
                SetValue(DataToolTipValueRowMarginProperty, value);
            }
        }
        #endregion

        #region DataToolTipValueRowVisible

        /// <summary>
        /// Value row visibility is a bool rather than a Visibility. A Visibility binding source
        /// therefore needs a converter.
        /// </summary>
        public bool DataToolTipValueRowVisible
        {
            get
            {
                return (bool)GetValue(DataToolTipValueRowVisibleProperty);
            }
            set
            {
                SetValue(DataToolTipValueRowVisibleProperty, value);
            }
        }
        #endregion
        #region DataToolTipValueTextColor

        /// <summary>
        /// The value text colour takes any Brush. A Color alone must first be wrapped in a
        /// SolidColorBrush.
        /// </summary>
        public Brush DataToolTipValueTextColor
        {
            get
            {
                return (Brush)GetValue(DataToolTipValueTextColorProperty);
            }
            set
            {
                SetValue(DataToolTipValueTextColorProperty, value);
            }
        }
        #endregion

        #region DataToolTipValueTextFontFamily

        /// <summary>
        /// Value text font family accepts a FontFamily built from a family name or a
        /// comma-separated fallback list.
        /// </summary>
        public FontFamily DataToolTipValueTextFontFamily
        {
            get
            {
                return (FontFamily)GetValue(DataToolTipValueTextFontFamilyProperty);
            }
            set
            {
                SetValue(DataToolTipValueTextFontFamilyProperty, value);
            }
        }
        #endregion

        #region DataToolTipValueTextFontSize

        /// <summary>
        /// Value text size is a double. Assigning the value it already holds, such as 12 over 12,
        /// raises no change.
        /// </summary>
        public double DataToolTipValueTextFontSize
        {
            get
            {
                return (double)GetValue(DataToolTipValueTextFontSizeProperty);
            }
            set
            {
                SetValue(DataToolTipValueTextFontSizeProperty, value);
            }
        }
        #endregion

        #region DataToolTipValueTextFontStyle

        /// <summary>
        /// Value text style is a FontStyle struct, copied out by the getter. Editing a held copy
        /// has no effect on the property.
        /// </summary>
        public FontStyle DataToolTipValueTextFontStyle
        {
            get
            {
                return (FontStyle)GetValue(DataToolTipValueTextFontStyleProperty);
            }
            set
            {
                SetValue(DataToolTipValueTextFontStyleProperty, value);
            }
        }
        #endregion

        #region DataToolTipValueTextFontWeight

        /// <summary>
        /// Value text weight can be any OpenType weight from FontWeight.FromOpenTypeWeight, for
        /// example 500 for a medium weight.
        /// </summary>
        public FontWeight DataToolTipValueTextFontWeight
        {
            get
            {
                return (FontWeight)GetValue(DataToolTipValueTextFontWeightProperty);
            }
            set
            {
                SetValue(DataToolTipValueTextFontWeightProperty, value);
            }
        }
        #endregion
        #region DataToolTipValueTextMargin

        /// <summary>
        /// The value text margin is a Thickness whose four sides are compared as a unit, so an
        /// equal margin assigned again raises no change.
        /// </summary>
        public Thickness DataToolTipValueTextMargin
        {
            get
            {
                return (Thickness)GetValue(DataToolTipValueTextMarginProperty);
            }
            set
            {
                SetValue(DataToolTipValueTextMarginProperty, value);
            }
        }
        #endregion

        #region DataToolTipValueTextUseSeriesColors

        /// <summary>
        /// This bool flag is read by unboxing. Until a local, styled or bound value is set, it
        /// reports the property's default metadata value.
        /// </summary>
        public bool DataToolTipValueTextUseSeriesColors
        {
            get
            {
                return (bool)GetValue(DataToolTipValueTextUseSeriesColorsProperty);
            }
            set
            {
                SetValue(DataToolTipValueTextUseSeriesColorsProperty, value);
            }
        }
        #endregion
    }
}
