/*
 * Enumerations for number abbreviation, data legend formatting and visibility, data tooltip
 * grouping and placement, highlighted value labels, legend badges, trend lines and plotting of
 * unknown values. Every member has an explicit integer, so reordering members in source keeps each
 * member's value, while renumbering one changes what a stored or cast integer maps to. Each enum
 * that has an Auto or Automatic member gives it 0, which is the value an unassigned field of that
 * type holds. These are plain value lists with no shared state and no required call order.
 */
namespace Infragistics.Controls.Charts
{
    /// <summary>
    /// Describes how numeric values are abbreviated.
    /// </summary>
	[global::System.Runtime.CompilerServices.UwpWidgetAttribute]
	[global::System.Runtime.CompilerServices.DartWidgetAttribute]
	[global::System.Runtime.CompilerServices.SwiftWidgetAttribute]
	[global::System.Runtime.CompilerServices.XamWidgetAttribute]
	[global::System.Runtime.CompilerServices.WFWidgetAttribute]
	[global::System.Runtime.CompilerServices.HybridJavaWidgetAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    public enum DataAbbreviationMode
    {
        /// <summary>
        /// Auto is 0 and therefore the default; Unset is a separate member with value 8, so a field
        /// that was never assigned reads as Auto, not Unset.
        /// </summary>
        Auto = 0,
        Independent = 1,
        Shared = 2,
        /// <summary>
        /// Kilo through Quadrillion run from 3 to 7 in rising order of magnitude, each step a
        /// factor of 1000 above the one before.
        /// </summary>
        Kilo = 3,
        Million = 4,
        Billion = 5,
        Trillion = 6,
        Quadrillion = 7,
        Unset = 8,
        /// <summary>
        /// None is 9, after Unset, so the numbers do not follow meaning: a range test such as value
        /// &gt;= Kilo also takes in Unset and None.
        /// </summary>
        None = 9,
    }

    /// <summary>
    /// Describes how the date in the data legend header is formatted.
    /// </summary>
	[global::System.Runtime.CompilerServices.UwpWidgetAttribute]
	[global::System.Runtime.CompilerServices.DartWidgetAttribute]
	[global::System.Runtime.CompilerServices.SwiftWidgetAttribute]
	[global::System.Runtime.CompilerServices.XamWidgetAttribute]
	[global::System.Runtime.CompilerServices.WFWidgetAttribute]
	[global::System.Runtime.CompilerServices.HybridJavaWidgetAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    public enum DataLegendHeaderDateMode
    {
        /// <summary>
        /// DataLegendHeaderDateMode and DataLegendHeaderTimeMode declare the same six names with
        /// the same values 0 to 5, so a cast from one to the other keeps the name; MediumStyle is 3
        /// in both.
        /// </summary>
        Auto = 0,
        ShortStyle = 1,
        /// <summary>
        /// LongStyle is 2 and MediumStyle is 3, so the numbers do not follow the length of the
        /// style; a test such as value &lt;= MediumStyle also takes in LongStyle.
        /// </summary>
        LongStyle = 2,
        MediumStyle = 3,
        FullStyle = 4,
        None = 5,
    }

    /// <summary>
    /// Describes how the time in the data legend header is formatted.
    /// </summary>
	[global::System.Runtime.CompilerServices.UwpWidgetAttribute]
	[global::System.Runtime.CompilerServices.DartWidgetAttribute]
	[global::System.Runtime.CompilerServices.SwiftWidgetAttribute]
	[global::System.Runtime.CompilerServices.XamWidgetAttribute]
	[global::System.Runtime.CompilerServices.WFWidgetAttribute]
	[global::System.Runtime.CompilerServices.HybridJavaWidgetAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    public enum DataLegendHeaderTimeMode
    {
        /// <summary>
        /// Casts from DataLegendHeaderDateMode keep their names only while this list and that one
        /// stay identical.
        /// </summary>
        Auto = 0,
        ShortStyle = 1,
        LongStyle = 2,
        MediumStyle = 3,
        FullStyle = 4,
        None = 5,
    }

    /// <summary>
    /// Describes the visibility of labels in the data legend.
    /// </summary>
	[global::System.Runtime.CompilerServices.UwpWidgetAttribute]
	[global::System.Runtime.CompilerServices.DartWidgetAttribute]
	[global::System.Runtime.CompilerServices.SwiftWidgetAttribute]
	[global::System.Runtime.CompilerServices.XamWidgetAttribute]
	[global::System.Runtime.CompilerServices.WFWidgetAttribute]
	[global::System.Runtime.CompilerServices.HybridJavaWidgetAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    public enum DataLegendLabelMode
    {
        /// <summary>
        /// DataLegendLabelMode and DataLegendUnitsMode share the values Auto 0, Visible 1 and
        /// Hidden 2.
        /// </summary>
        Auto = 0,
        Visible = 1,
        Hidden = 2,
    }

    /// <summary>
    /// Describes the family of a series shown in the data legend.
    /// </summary>
    [global::System.Runtime.CompilerServices.WidgetAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    public enum DataLegendSeriesFamily
    {
        /// <summary>
        /// Eleven families numbered 0 to 10 with no gaps; Category is 0 and so is the default.
        /// </summary>
        Category = 0,
        Range = 1,
        Financial = 2,
        Indicator = 3,
        Polar = 4,
        Radial = 5,
        Scatter = 6,
        Stacked = 7,
        Shape = 8,
        Geographic = 9,
        Highlight = 10,
    }

    /// <summary>
    /// Describes the kind of a series value shown in the data legend.
    /// </summary>
    [global::System.Runtime.CompilerServices.WidgetAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    public enum DataLegendSeriesValueType
    {
        /// <summary>
        /// Sixteen value kinds numbered 0 to 15 with no gaps; Value is 0 and so is the default of
        /// an unassigned field.
        /// </summary>
        Value = 0,
        Low = 1,
        High = 2,
        Open = 3,
        Close = 4,
        TypicalPrice = 5,
        Average = 6,
        Range = 7,
        Volume = 8,
        Change = 9,
        Angle = 10,
        Radius = 11,
        Fill = 12,
        /// <summary>
        /// XValue and YValue come after the price, range and fill kinds, so their numbers say
        /// nothing about the axis order.
        /// </summary>
        XValue = 13,
        YValue = 14,
        Summary = 15,
    }

    /// <summary>
    /// Describes the summary shown in the data legend.
    /// </summary>
	[global::System.Runtime.CompilerServices.UwpWidgetAttribute]
	[global::System.Runtime.CompilerServices.DartWidgetAttribute]
	[global::System.Runtime.CompilerServices.SwiftWidgetAttribute]
	[global::System.Runtime.CompilerServices.XamWidgetAttribute]
	[global::System.Runtime.CompilerServices.WFWidgetAttribute]
	[global::System.Runtime.CompilerServices.HybridJavaWidgetAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    public enum DataLegendSummaryType
    {
        /// <summary>
        /// Auto is 0 and None is 5, the last value, so None is not the default here.
        /// </summary>
        Auto = 0,
        Total = 1,
        Average = 2,
        Min = 3,
        Max = 4,
        None = 5,
    }

    /// <summary>
    /// Describes the visibility of units in the data legend.
    /// </summary>
	[global::System.Runtime.CompilerServices.UwpWidgetAttribute]
	[global::System.Runtime.CompilerServices.DartWidgetAttribute]
	[global::System.Runtime.CompilerServices.SwiftWidgetAttribute]
	[global::System.Runtime.CompilerServices.XamWidgetAttribute]
	[global::System.Runtime.CompilerServices.WFWidgetAttribute]
	[global::System.Runtime.CompilerServices.HybridJavaWidgetAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    public enum DataLegendUnitsMode
    {
        Auto = 0,
        Visible = 1,
        Hidden = 2,
    }

    /// <summary>
    /// Describes how values in the data legend are formatted.
    /// </summary>
	[global::System.Runtime.CompilerServices.UwpWidgetAttribute]
	[global::System.Runtime.CompilerServices.DartWidgetAttribute]
	[global::System.Runtime.CompilerServices.SwiftWidgetAttribute]
	[global::System.Runtime.CompilerServices.XamWidgetAttribute]
	[global::System.Runtime.CompilerServices.WFWidgetAttribute]
	[global::System.Runtime.CompilerServices.HybridJavaWidgetAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    public enum DataLegendValueMode
    {
        /// <summary>
        /// Three formatting modes; Auto is 0 and so is the default.
        /// </summary>
        Auto = 0,
        Decimal = 1,
        Currency = 2,
    }

    /// <summary>
    /// Describes how the data tooltip layer groups its content.
    /// </summary>
	[global::System.Runtime.CompilerServices.UwpWidgetAttribute]
	[global::System.Runtime.CompilerServices.XamWidgetAttribute]
	[global::System.Runtime.CompilerServices.WFWidgetAttribute]
	[global::System.Runtime.CompilerServices.TSWidgetAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    public enum DataToolTipLayerGroupingMode
    {
        /// <summary>
        /// Auto is 0; Grouped and Individual are the explicit choices.
        /// </summary>
        Auto = 0,
        Grouped = 1,
        Individual = 2,
    }

    /// <summary>
    /// Describes the horizontal position of a grouped data tooltip.
    /// </summary>
	[global::System.Runtime.CompilerServices.UwpWidgetAttribute]
	[global::System.Runtime.CompilerServices.XamWidgetAttribute]
	[global::System.Runtime.CompilerServices.WFWidgetAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    public enum DataTooltipGroupedPositionX
    {
        /// <summary>
        /// After Auto, the X positions come in five groups of three, in the order Left, Right,
        /// Middle: Snap 1 to 3, LeftEdgeSnap 4 to 6, RightEdgeSnap 7 to 9, Track 10 to 12 and Pin
        /// 13 to 15, so TrackRight is 11.
        /// </summary>
        Auto = 0,
        SnapLeft = 1,
        SnapRight = 2,
        SnapMiddle = 3,
        LeftEdgeSnapLeft = 4,
        LeftEdgeSnapRight = 5,
        LeftEdgeSnapMiddle = 6,
        RightEdgeSnapLeft = 7,
        RightEdgeSnapRight = 8,
        RightEdgeSnapMiddle = 9,
        TrackLeft = 10,
        TrackRight = 11,
        TrackMiddle = 12,
        PinLeft = 13,
        PinRight = 14,
        PinMiddle = 15,
    }

    /// <summary>
    /// Describes the vertical position of a grouped data tooltip.
    /// </summary>
	[global::System.Runtime.CompilerServices.UwpWidgetAttribute]
	[global::System.Runtime.CompilerServices.XamWidgetAttribute]
	[global::System.Runtime.CompilerServices.WFWidgetAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    public enum DataTooltipGroupedPositionY
    {
        /// <summary>
        /// Y follows the same layout, with Top and Bottom in place of Left and Right, so parallel
        /// members share a value: TrackBottom and TrackRight are both 11, and PinMiddle is 15 in
        /// both enums.
        /// </summary>
        Auto = 0,
        SnapTop = 1,
        SnapBottom = 2,
        SnapMiddle = 3,
        TopEdgeSnapTop = 4,
        TopEdgeSnapBottom = 5,
        TopEdgeSnapMiddle = 6,
        BottomEdgeSnapTop = 7,
        BottomEdgeSnapBottom = 8,
        BottomEdgeSnapMiddle = 9,
        TrackTop = 10,
        TrackBottom = 11,
        TrackMiddle = 12,
        PinTop = 13,
        PinBottom = 14,
        PinMiddle = 15,
    }

    /// <summary>
    /// Describes how labels of highlighted values are shown.
    /// </summary>
	[global::System.Runtime.CompilerServices.UwpWidgetAttribute]
	[global::System.Runtime.CompilerServices.DartWidgetAttribute]
	[global::System.Runtime.CompilerServices.SwiftWidgetAttribute]
	[global::System.Runtime.CompilerServices.XamWidgetAttribute]
	[global::System.Runtime.CompilerServices.WFWidgetAttribute]
	[global::System.Runtime.CompilerServices.HybridJavaWidgetAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    public enum HighlightedValueLabelMode
    {
        /// <summary>
        /// Auto is 0; LabelBoth, 3, is the last value.
        /// </summary>
        Auto = 0,
        PreferOriginal = 1,
        PreferHighlighted = 2,
        LabelBoth = 3,
    }

    /// <summary>
    /// Describes how legend item badges are drawn.
    /// </summary>
	[global::System.Runtime.CompilerServices.UwpWidgetAttribute]
	[global::System.Runtime.CompilerServices.DartWidgetAttribute]
	[global::System.Runtime.CompilerServices.SwiftWidgetAttribute]
	[global::System.Runtime.CompilerServices.XamWidgetAttribute]
	[global::System.Runtime.CompilerServices.WFWidgetAttribute]
	[global::System.Runtime.CompilerServices.HybridJavaWidgetAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    public enum LegendItemBadgeMode
    {
        /// <summary>
        /// Simplified is 0 and so is the default badge mode.
        /// </summary>
        Simplified = 0,
        MatchSeries = 1,
    }

    /// <summary>
    /// Describes the shape of legend item badges.
    /// </summary>
	[global::System.Runtime.CompilerServices.UwpWidgetAttribute]
	[global::System.Runtime.CompilerServices.DartWidgetAttribute]
	[global::System.Runtime.CompilerServices.SwiftWidgetAttribute]
	[global::System.Runtime.CompilerServices.XamWidgetAttribute]
	[global::System.Runtime.CompilerServices.WFWidgetAttribute]
	[global::System.Runtime.CompilerServices.HybridJavaWidgetAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    public enum LegendItemBadgeShape
    {
        /// <summary>
        /// Automatic is 0 and so is the default; Hidden is 7, the last value.
        /// </summary>
        Automatic = 0,
        Circle = 1,
        Line = 2,
        Square = 3,
        Marker = 4,
        Bar = 5,
        Column = 6,
        Hidden = 7,
    }

    internal enum StandardLegendItems
    {
        /// <summary>
        /// The two attributes give Default the client name standard for Dart and Swift; in C# it
        /// stays Default, with value 0.
        /// </summary>
        [global::System.Runtime.CompilerServices.DartClientNameAttribute("standard")]
        [global::System.Runtime.CompilerServices.SwiftClientNameAttribute("standard")]
        Default = 0,
        Discrete = 1,
    }

    /// <summary>
    /// Describes the kind of trend line drawn for a series.
    /// </summary>
	[global::System.Runtime.CompilerServices.UwpWidgetAttribute]
	[global::System.Runtime.CompilerServices.DartWidgetAttribute]
	[global::System.Runtime.CompilerServices.SwiftWidgetAttribute]
	[global::System.Runtime.CompilerServices.XamWidgetAttribute]
	[global::System.Runtime.CompilerServices.WFWidgetAttribute]
	[global::System.Runtime.CompilerServices.HybridJavaWidgetAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    public enum TrendLineType
    {
        /// <summary>
        /// None is 0, so an unassigned field selects no trend line type.
        /// </summary>
        None = 0,
        /// <summary>
        /// The polynomial fits 1 to 5 are in order of degree, so each value equals the degree of
        /// its polynomial: LinearFit is 1 and QuinticFit is 5.
        /// </summary>
        LinearFit = 1,
        QuadraticFit = 2,
        CubicFit = 3,
        QuarticFit = 4,
        QuinticFit = 5,
        /// <summary>
        /// The other curve fits are 6 to 8, and the averaging kinds follow from 9 to 13.
        /// </summary>
        LogarithmicFit = 6,
        ExponentialFit = 7,
        PowerLawFit = 8,
        SimpleAverage = 9,
        ExponentialAverage = 10,
        ModifiedAverage = 11,
        CumulativeAverage = 12,
        WeightedAverage = 13,
    }

    /// <summary>
    /// Describes how unknown values are plotted.
    /// </summary>
	[global::System.Runtime.CompilerServices.UwpWidgetAttribute]
	[global::System.Runtime.CompilerServices.DartWidgetAttribute]
	[global::System.Runtime.CompilerServices.SwiftWidgetAttribute]
	[global::System.Runtime.CompilerServices.XamWidgetAttribute]
	[global::System.Runtime.CompilerServices.WFWidgetAttribute]
	[global::System.Runtime.CompilerServices.HybridJavaWidgetAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    public enum UnknownValuePlotting
    {
        /// <summary>
        /// LinearInterpolate is 0 and so is the default; DontPlot has to be chosen explicitly.
        /// </summary>
        LinearInterpolate = 0,
        DontPlot = 1,
    }
}
