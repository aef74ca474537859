/*
 * Holds a data chart's chart-level settings as plain properties on top of SeriesViewerDescription.
 * These cover zoom scales and flags, grid and axis-stroke options, automatic margin and
 * label-angle controls, the axis list, plot-area margins, width and height. Every setter follows
 * one pattern: it stores the value in a private field and calls MarkDirty with the property's
 * name, with no validation, comparison or copying. Until a setter runs, each field keeps the
 * language default: 0 for doubles, false for bools, null for strings and arrays. Type reports
 * "DataChart".
 */
using System;
using System.Windows;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
    [System.Runtime.CompilerServices.DontHide]
    [System.Runtime.CompilerServices.DontObfuscate]
    public class DataChartDescription : SeriesViewerDescription
    {
        public override string Type
        {
            get
            {
                return "DataChart";
            }
        }
		

        /// <summary>
        /// IsSquare starts false. Setting it to false again still calls MarkDirty, because the
        /// setter never compares the old and new values.
        /// </summary>
        bool _isSquare;

        [System.Runtime.CompilerServices.ClientName("isSquare")]
        public bool IsSquare
        {
            get { return _isSquare; }
            set 
            {   
                _isSquare = value;
                MarkDirty("IsSquare");
            }
        }
		

        /// <summary>
        /// The two requested window scales are independent doubles with no range check, so 0,
        /// negative values or NaN are stored as given. A horizontal scale of 0.5 with a vertical
        /// scale of 1 is two separate assignments, each marking its own name.
        /// </summary>
        double _windowScaleHorizontal;

        [System.Runtime.CompilerServices.ClientName("windowScaleHorizontal")]
        public double WindowScaleHorizontal
        {
            get { return _windowScaleHorizontal; }
            set 
            {   
                _windowScaleHorizontal = value;
                MarkDirty("WindowScaleHorizontal");
            }
        }
		

        double _windowScaleVertical;

        [System.Runtime.CompilerServices.ClientName("windowScaleVertical")]
        public double WindowScaleVertical
        {
            get { return _windowScaleVertical; }
            set 
            {   
                _windowScaleVertical = value;
                MarkDirty("WindowScaleVertical");
            }
        }
		

        /// <summary>
        /// The actual scales have public setters like the requested ones, so nothing here keeps
        /// ActualWindowScaleHorizontal equal to WindowScaleHorizontal. Each holds whatever was last
        /// assigned.
        /// </summary>
        double _actualWindowScaleHorizontal;

        [System.Runtime.CompilerServices.ClientName("actualWindowScaleHorizontal")]
        public double ActualWindowScaleHorizontal
        {
            get { return _actualWindowScaleHorizontal; }
            set 
            {   
                _actualWindowScaleHorizontal = value;
                MarkDirty("ActualWindowScaleHorizontal");
            }
        }
		

        /// <summary>
        /// With no initializer, ActualWindowScaleVertical reads 0, not 1, until something assigns
        /// it.
        /// </summary>
        double _actualWindowScaleVertical;

        [System.Runtime.CompilerServices.ClientName("actualWindowScaleVertical")]
        public double ActualWindowScaleVertical
        {
            get { return _actualWindowScaleVertical; }
            set 
            {   
                _actualWindowScaleVertical = value;
                MarkDirty("ActualWindowScaleVertical");
            }
        }
		

        /// <summary>
        /// The two zoom flags are separate. Enabling horizontal zoom leaves IsVerticalZoomEnabled
        /// at its current value, false by default.
        /// </summary>
        bool _isHorizontalZoomEnabled;

        [System.Runtime.CompilerServices.ClientName("isHorizontalZoomEnabled")]
        public bool IsHorizontalZoomEnabled
        {
            get { return _isHorizontalZoomEnabled; }
            set 
            {   
                _isHorizontalZoomEnabled = value;
                MarkDirty("IsHorizontalZoomEnabled");
            }
        }
		

        bool _isVerticalZoomEnabled;

        [System.Runtime.CompilerServices.ClientName("isVerticalZoomEnabled")]
        public bool IsVerticalZoomEnabled
        {
            get { return _isVerticalZoomEnabled; }
            set 
            {   
                _isVerticalZoomEnabled = value;
                MarkDirty("IsVerticalZoomEnabled");
            }
        }
		

        /// <summary>
        /// GridMode is free text; this setter enforces no list of allowed names, and null is kept
        /// as null.
        /// </summary>
        string _gridMode;

        [System.Runtime.CompilerServices.ClientName("gridMode")]
        public string GridMode
        {
            get { return _gridMode; }
            set 
            {   
                _gridMode = value;
                MarkDirty("GridMode");
            }
        }
		

        bool _alignsGridLinesToPixels;

        [System.Runtime.CompilerServices.ClientName("alignsGridLinesToPixels")]
        public bool AlignsGridLinesToPixels
        {
            get { return _alignsGridLinesToPixels; }
            set 
            {   
                _alignsGridLinesToPixels = value;
                MarkDirty("AlignsGridLinesToPixels");
            }
        }
		

        /// <summary>
        /// AutoExpandMarginMaximumValue and AutoExpandMarginExtraPadding both default to 0. Neither
        /// setter clamps its value or checks it against the other.
        /// </summary>
        double _autoExpandMarginMaximumValue;

        [System.Runtime.CompilerServices.ClientName("autoExpandMarginMaximumValue")]
        public double AutoExpandMarginMaximumValue
        {
            get { return _autoExpandMarginMaximumValue; }
            set 
            {   
                _autoExpandMarginMaximumValue = value;
                MarkDirty("AutoExpandMarginMaximumValue");
            }
        }
		

        double _autoExpandMarginExtraPadding;

        [System.Runtime.CompilerServices.ClientName("autoExpandMarginExtraPadding")]
        public double AutoExpandMarginExtraPadding
        {
            get { return _autoExpandMarginExtraPadding; }
            set 
            {   
                _autoExpandMarginExtraPadding = value;
                MarkDirty("AutoExpandMarginExtraPadding");
            }
        }
		

        /// <summary>
        /// These four label and margin flags are independent bools. The class does not let
        /// SuppressAutoMarginAndAngleRecalculation override the other three; it only records each
        /// value.
        /// </summary>
        bool _shouldSuppressAxisLabelTruncation;

        [System.Runtime.CompilerServices.ClientName("shouldSuppressAxisLabelTruncation")]
        public bool ShouldSuppressAxisLabelTruncation
        {
            get { return _shouldSuppressAxisLabelTruncation; }
            set 
            {   
                _shouldSuppressAxisLabelTruncation = value;
                MarkDirty("ShouldSuppressAxisLabelTruncation");
            }
        }
		

        bool _shouldAutoExpandMarginForInitialLabels;

        [System.Runtime.CompilerServices.ClientName("shouldAutoExpandMarginForInitialLabels")]
        public bool ShouldAutoExpandMarginForInitialLabels
        {
            get { return _shouldAutoExpandMarginForInitialLabels; }
            set 
            {   
                _shouldAutoExpandMarginForInitialLabels = value;
                MarkDirty("ShouldAutoExpandMarginForInitialLabels");
            }
        }
		

        bool _shouldConsiderAutoRotationForInitialLabels;

        [System.Runtime.CompilerServices.ClientName("shouldConsiderAutoRotationForInitialLabels")]
        public bool ShouldConsiderAutoRotationForInitialLabels
        {
            get { return _shouldConsiderAutoRotationForInitialLabels; }
            set 
            {   
                _shouldConsiderAutoRotationForInitialLabels = value;
                MarkDirty("ShouldConsiderAutoRotationForInitialLabels");
            }
        }
		

        bool _suppressAutoMarginAndAngleRecalculation;

        [System.Runtime.CompilerServices.ClientName("suppressAutoMarginAndAngleRecalculation")]
        public bool SuppressAutoMarginAndAngleRecalculation
        {
            get { return _suppressAutoMarginAndAngleRecalculation; }
            set 
            {   
                _suppressAutoMarginAndAngleRecalculation = value;
                MarkDirty("SuppressAutoMarginAndAngleRecalculation");
            }
        }
		

        /// <summary>
        /// Held as a string, so any mode name, or null, is accepted and reported to MarkDirty under
        /// "AutoMarginAndAngleUpdateMode".
        /// </summary>
        string _autoMarginAndAngleUpdateMode;

        [System.Runtime.CompilerServices.ClientName("autoMarginAndAngleUpdateMode")]
        public string AutoMarginAndAngleUpdateMode
        {
            get { return _autoMarginAndAngleUpdateMode; }
            set 
            {   
                _autoMarginAndAngleUpdateMode = value;
                MarkDirty("AutoMarginAndAngleUpdateMode");
            }
        }
		

        /// <summary>
        /// The three default axis strokes are strings rather than brush objects. Each is stored
        /// unparsed and stays null until set.
        /// </summary>
        string _defaultAxisStroke;

        [System.Runtime.CompilerServices.ClientName("defaultAxisStroke")]
        public string DefaultAxisStroke
        {
            get { return _defaultAxisStroke; }
            set 
            {   
                _defaultAxisStroke = value;
                MarkDirty("DefaultAxisStroke");
            }
        }
		

        string _defaultAxisMajorStroke;

        [System.Runtime.CompilerServices.ClientName("defaultAxisMajorStroke")]
        public string DefaultAxisMajorStroke
        {
            get { return _defaultAxisMajorStroke; }
            set 
            {   
                _defaultAxisMajorStroke = value;
                MarkDirty("DefaultAxisMajorStroke");
            }
        }
		

        string _defaultAxisMinorStroke;

        [System.Runtime.CompilerServices.ClientName("defaultAxisMinorStroke")]
        public string DefaultAxisMinorStroke
        {
            get { return _defaultAxisMinorStroke; }
            set 
            {   
                _defaultAxisMinorStroke = value;
                MarkDirty("DefaultAxisMinorStroke");
            }
        }
		

        /// <summary>
        /// The array reference is kept, not copied, so replacing an element in the caller's array
        /// changes Axes without marking it dirty. Assigning a new array, or the same one again, is
        /// what records a change.
        /// </summary>
        AxisDescription[] _axes;

        [System.Runtime.CompilerServices.ClientName("axes")]
        public AxisDescription[] Axes
        {
            get { return _axes; }
            set 
            {   
                _axes = value;
                MarkDirty("Axes");
            }
        }
		

        /// <summary>
        /// The four ActualPlotAreaMargin values are separate doubles, one per side. Setting all
        /// four yields four MarkDirty calls, one per name.
        /// </summary>
        double _actualPlotAreaMarginLeft;

        [System.Runtime.CompilerServices.ClientName("actualPlotAreaMarginLeft")]
        public double ActualPlotAreaMarginLeft
        {
            get { return _actualPlotAreaMarginLeft; }
            set 
            {   
                _actualPlotAreaMarginLeft = value;
                MarkDirty("ActualPlotAreaMarginLeft");
            }
        }
		

        double _actualPlotAreaMarginTop;

        [System.Runtime.CompilerServices.ClientName("actualPlotAreaMarginTop")]
        public double ActualPlotAreaMarginTop
        {
            get { return _actualPlotAreaMarginTop; }
            set 
            {   
                _actualPlotAreaMarginTop = value;
                MarkDirty("ActualPlotAreaMarginTop");
            }
        }
		

        double _actualPlotAreaMarginRight;

        [System.Runtime.CompilerServices.ClientName("actualPlotAreaMarginRight")]
        public double ActualPlotAreaMarginRight
        {
            get { return _actualPlotAreaMarginRight; }
            set 
            {   
                _actualPlotAreaMarginRight = value;
                MarkDirty("ActualPlotAreaMarginRight");
            }
        }
		

        double _actualPlotAreaMarginBottom;

        [System.Runtime.CompilerServices.ClientName("actualPlotAreaMarginBottom")]
        public double ActualPlotAreaMarginBottom
        {
            get { return _actualPlotAreaMarginBottom; }
            set 
            {   
                _actualPlotAreaMarginBottom = value;
                MarkDirty("ActualPlotAreaMarginBottom");
            }
        }
		

        /// <summary>
        /// The three margin-mode properties are strings with no check against a list of names.
        /// </summary>
        string _computedPlotAreaMarginMode;

        [System.Runtime.CompilerServices.ClientName("computedPlotAreaMarginMode")]
        public string ComputedPlotAreaMarginMode
        {
            get { return _computedPlotAreaMarginMode; }
            set 
            {   
                _computedPlotAreaMarginMode = value;
                MarkDirty("ComputedPlotAreaMarginMode");
            }
        }
		

        string _seriesPlotAreaMarginHorizontalMode;

        [System.Runtime.CompilerServices.ClientName("seriesPlotAreaMarginHorizontalMode")]
        public string SeriesPlotAreaMarginHorizontalMode
        {
            get { return _seriesPlotAreaMarginHorizontalMode; }
            set 
            {   
                _seriesPlotAreaMarginHorizontalMode = value;
                MarkDirty("SeriesPlotAreaMarginHorizontalMode");
            }
        }
		

        string _seriesPlotAreaMarginVerticalMode;

        [System.Runtime.CompilerServices.ClientName("seriesPlotAreaMarginVerticalMode")]
        public string SeriesPlotAreaMarginVerticalMode
        {
            get { return _seriesPlotAreaMarginVerticalMode; }
            set 
            {   
                _seriesPlotAreaMarginVerticalMode = value;
                MarkDirty("SeriesPlotAreaMarginVerticalMode");
            }
        }
		

        /// <summary>
        /// The requested margins sit beside the Actual ones with no code linking them. Setting
        /// PlotAreaMarginLeft to 20 leaves ActualPlotAreaMarginLeft at whatever it held, 0 by
        /// default.
        /// </summary>
        double _plotAreaMarginLeft;

        [System.Runtime.CompilerServices.ClientName("plotAreaMarginLeft")]
        public double PlotAreaMarginLeft
        {
            get { return _plotAreaMarginLeft; }
            set 
            {   
                _plotAreaMarginLeft = value;
                MarkDirty("PlotAreaMarginLeft");
            }
        }
		

        double _plotAreaMarginTop;

        [System.Runtime.CompilerServices.ClientName("plotAreaMarginTop")]
        public double PlotAreaMarginTop
        {
            get { return _plotAreaMarginTop; }
            set 
            {   
                _plotAreaMarginTop = value;
                MarkDirty("PlotAreaMarginTop");
            }
        }
		

        double _plotAreaMarginRight;

        [System.Runtime.CompilerServices.ClientName("plotAreaMarginRight")]
        public double PlotAreaMarginRight
        {
            get { return _plotAreaMarginRight; }
            set 
            {   
                _plotAreaMarginRight = value;
                MarkDirty("PlotAreaMarginRight");
            }
        }
		

        double _plotAreaMarginBottom;

        [System.Runtime.CompilerServices.ClientName("plotAreaMarginBottom")]
        public double PlotAreaMarginBottom
        {
            get { return _plotAreaMarginBottom; }
            set 
            {   
                _plotAreaMarginBottom = value;
                MarkDirty("PlotAreaMarginBottom");
            }
        }

        /// <summary>
        /// Width and Height lack the ClientName attribute that every other property here carries,
        /// and they are strings. A value such as "100%" or "400px" is stored as text without
        /// parsing.
        /// </summary>
        string _width;
        public string Width
        {
            get
            {
                return _width;
            }
            set
            {
                _width = value;
                MarkDirty("Width");
            }
        }
		

        /// <summary>
        /// Mirrors Width: the text is stored as given and MarkDirty receives "Height".
        /// </summary>
        string _height;
        public string Height
        {
            get
            {
                return _height;
            }
            set
            {
                _height = value;
                MarkDirty("Height");
            }
        }
		
    }
}
