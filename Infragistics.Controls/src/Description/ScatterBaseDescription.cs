using Infragistics.Controls.Description;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Windows;
using System.Windows.Media;
using Infragistics.Controls.Charts;
using Infragistics.DataVisualization;
using Infragistics.Platform.Serialization.Implementation;
using Infragistics.Platform.Serialization.Description;
namespace Infragistics.Controls.Description {
    ///<summary>
    ///Defines the <see cref="ScatterBaseDescription"/> class.
    ///</summary>
    [DontObfuscate]
    [DontHide]
    public abstract class ScatterBaseDescription : MarkerSeriesDescription {
        
        public override string Type {
            get { return "ScatterBase"; }
        }
        
        private string _xAxisRef;
        
        private string _yAxisRef;
        
        private string _xMemberPath;
        
        private string _yMemberPath;
        
        private string _highlightedXMemberPath;
        
        private string _highlightedYMemberPath;
        
        private string _xMemberAsLegendLabel;
        
        private string _yMemberAsLegendLabel;
        
        private string _xMemberAsLegendUnit;
        
        private string _yMemberAsLegendUnit;
        
        private string _trendLineType;
        
        private string _trendLineBrush;
        
        private string _actualTrendLineBrush;
        
        private double _trendLineThickness;
        
        private double[] _trendLineDashArray;
        
        private int _trendLinePeriod;
        
        private string _markerCollisionAvoidance;
        
        private int _trendLineZIndex;
        
        private int _maximumMarkers;
        
        private string _itemSearchMode;
        
        private int _itemSearchThreshold;
        
        private string _actualItemSearchMode;
        
        private bool _isCustomScatterStyleAllowed;
        
        private bool _isCustomScatterMarkerStyleAllowed;
        
        private string _assigningScatterStyle;
        
        private string _assigningScatterMarkerStyle;
        ///<summary>
        ///Name of the series XAxis.
        ///</summary>
        
        [ClientName("xAxisRef")]
        public string XAxisRef {
            get {
                return _xAxisRef;
            }
            set {
                _xAxisRef = value;
                MarkDirty("XAxisRef");
            }
        }
        ///<summary>
        ///Name of the series YAxis.
        ///</summary>
        
        [ClientName("yAxisRef")]
        public string YAxisRef {
            get {
                return _yAxisRef;
            }
            set {
                _yAxisRef = value;
                MarkDirty("YAxisRef");
            }
        }
        ///<summary>
        ///Path to X value within the data item of the series ItemsSource.
        ///</summary>
        
        [ClientName("xMemberPath")]
        public string XMemberPath {
            get {
                return _xMemberPath;
            }
            set {
                _xMemberPath = value;
                MarkDirty("XMemberPath");
            }
        }
        ///<summary>
        ///Path to Y value within the data item of the series ItemsSource.
        ///</summary>
        
        [ClientName("yMemberPath")]
        public string YMemberPath {
            get {
                return _yMemberPath;
            }
            set {
                _yMemberPath = value;
                MarkDirty("YMemberPath");
            }
        }
        ///<summary>
        ///Path to highlighted X value within the data item of the series ItemsSource.
        ///</summary>
        
        [ClientName("highlightedXMemberPath")]
        public string HighlightedXMemberPath {
            get {
                return _highlightedXMemberPath;
            }
            set {
                _highlightedXMemberPath = value;
                MarkDirty("HighlightedXMemberPath");
            }
        }
        ///<summary>
        ///Path to highlighted Y value within the data item of the series ItemsSource.
        ///</summary>
        
        [ClientName("highlightedYMemberPath")]
        public string HighlightedYMemberPath {
            get {
                return _highlightedYMemberPath;
            }
            set {
                _highlightedYMemberPath = value;
                MarkDirty("HighlightedYMemberPath");
            }
        }
        ///<summary>
        ///Path to X value used as a column header in Finance legend and a content on Finance Crosshair Labels.
        ///</summary>
        
        [ClientName("xMemberAsLegendLabel")]
        public string XMemberAsLegendLabel {
            get {
                return _xMemberAsLegendLabel;
            }
            set {
                _xMemberAsLegendLabel = value;
                MarkDirty("XMemberAsLegendLabel");
            }
        }
        ///<summary>
        ///Path to Y value used as a column header in Finance legend and a content on Finance Crosshair Labels.
        ///</summary>
        
        [ClientName("yMemberAsLegendLabel")]
        public string YMemberAsLegendLabel {
            get {
                return _yMemberAsLegendLabel;
            }
            set {
                _yMemberAsLegendLabel = value;
                MarkDirty("YMemberAsLegendLabel");
            }
        }
        ///<summary>
        ///Path to X value used as a unit in Crosshair Label Template.
        ///</summary>
        
        [ClientName("xMemberAsLegendUnit")]
        public string XMemberAsLegendUnit {
            get {
                return _xMemberAsLegendUnit;
            }
            set {
                _xMemberAsLegendUnit = value;
                MarkDirty("XMemberAsLegendUnit");
            }
        }
        ///<summary>
        ///Path to Y value used as a unit in Crosshair Label Template.
        ///</summary>
        
        [ClientName("yMemberAsLegendUnit")]
        public string YMemberAsLegendUnit {
            get {
                return _yMemberAsLegendUnit;
            }
            set {
                _yMemberAsLegendUnit = value;
                MarkDirty("YMemberAsLegendUnit");
            }
        }
        ///<summary>
        ///Type of the Trend Lines. Available Trend Lines include Linear, Polynomial, Logarithmic, Exponential, Power Law and Moving Averages trend lines.
        ///</summary>
        
        [ClientName("trendLineType")]
        public string TrendLineType {
            get {
                return _trendLineType;
            }
            set {
                _trendLineType = value;
                MarkDirty("TrendLineType");
            }
        }
        ///<summary>
        ///Brush used for Trend Lines stroke for this series. Overrides the series ‘brush’ property.
        ///</summary>
        
        [ClientName("trendLineBrush")]
        public string TrendLineBrush {
            get {
                return _trendLineBrush;
            }
            set {
                _trendLineBrush = value;
                MarkDirty("TrendLineBrush");
            }
        }
        ///<summary>
        ///Represents the actual brush for displaying the Trend Lines.
        ///</summary>
        
        [ClientName("actualTrendLineBrush")]
        public string ActualTrendLineBrush {
            get {
                return _actualTrendLineBrush;
            }
            set {
                _actualTrendLineBrush = value;
                MarkDirty("ActualTrendLineBrush");
            }
        }
        ///<summary>
        ///The thickness of the Trend Lines line.
        ///</summary>
        
        [ClientName("trendLineThickness")]
        public double TrendLineThickness {
            get {
                return _trendLineThickness;
            }
            set {
                _trendLineThickness = value;
                MarkDirty("TrendLineThickness");
            }
        }
        ///<summary>
        ///The dash pattern of the Trend Lines line.  Dash pattern consists of an array of doubles that specify the dashes and gaps that are drawn while stroking a path.
        ///</summary>
        
        [ClientName("trendLineDashArray")]
        public double[] TrendLineDashArray {
            get {
                return _trendLineDashArray;
            }
            set {
                _trendLineDashArray = value;
                MarkDirty("TrendLineDashArray");
            }
        }
        ///<summary>
        ///Gets/sets how many bars are considered in average calculations when TrendLineType is ‘SimpleAverage’, ‘ExponentialAverage’ or ‘WeightedAverage’.
        ///</summary>
        
        [ClientName("trendLinePeriod")]
        public int TrendLinePeriod {
            get {
                return _trendLinePeriod;
            }
            set {
                _trendLinePeriod = value;
                MarkDirty("TrendLinePeriod");
            }
        }
        ///<summary>
        ///Gets/Sets whether and how to apply marker collision avoidance. Applies to: Category Chart with xAxis.isDateTime = true; Financial Chart; Scatter Chart; and Category Chart with ItemCollisionAvoidance being one of these two: FadeAndShift, OmitAndShift.
        ///</summary>
        
        [ClientName("markerCollisionAvoidance")]
        public string MarkerCollisionAvoidance {
            get {
                return _markerCollisionAvoidance;
            }
            set {
                _markerCollisionAvoidance = value;
                MarkDirty("MarkerCollisionAvoidance");
            }
        }
        ///<summary>
        ///Gets or sets the Z-index for the chart trend lines. This should be used only in some special cases in which particular trend lines are displayed over the crosshair lines or similar cases.
        ///</summary>
        
        [ClientName("trendLineZIndex")]
        public int TrendLineZIndex {
            get {
                return _trendLineZIndex;
            }
            set {
                _trendLineZIndex = value;
                MarkDirty("TrendLineZIndex");
            }
        }
        ///<summary>
        ///Gets or sets the maximum number of markers allowed for this chart. Chart stops to render the markers when this number is reached.
        ///</summary>
        
        [ClientName("maximumMarkers")]
        public int MaximumMarkers {
            get {
                return _maximumMarkers;
            }
            set {
                _maximumMarkers = value;
                MarkDirty("MaximumMarkers");
            }
        }
        ///<summary>
        ///Gets or sets search behavior for the hit item.
        ///</summary>
        
        [ClientName("itemSearchMode")]
        public string ItemSearchMode {
            get {
                return _itemSearchMode;
            }
            set {
                _itemSearchMode = value;
                MarkDirty("ItemSearchMode");
            }
        }
        ///<summary>
        ///Gets or sets the maximum distance in pixels from the point to the closest entity when searching for the closest points.
        ///</summary>
        
        [ClientName("itemSearchThreshold")]
        public int ItemSearchThreshold {
            get {
                return _itemSearchThreshold;
            }
            set {
                _itemSearchThreshold = value;
                MarkDirty("ItemSearchThreshold");
            }
        }
        ///<summary>
        ///Gets the actual search behavior for the hit item.
        ///</summary>
        
        [ClientName("actualItemSearchMode")]
        public string ActualItemSearchMode {
            get {
                return _actualItemSearchMode;
            }
            set {
                _actualItemSearchMode = value;
                MarkDirty("ActualItemSearchMode");
            }
        }
        ///<summary>
        ///Determines whether series allows XamCustomScatterStyle.
        ///</summary>
        
        [ClientName("isCustomScatterStyleAllowed")]
        public bool IsCustomScatterStyleAllowed {
            get {
                return _isCustomScatterStyleAllowed;
            }
            set {
                _isCustomScatterStyleAllowed = value;
                MarkDirty("IsCustomScatterStyleAllowed");
            }
        }
        ///<summary>
        ///Determines whether series allows XamCustomScatterMarkerStyle.
        ///</summary>
        
        [ClientName("isCustomScatterMarkerStyleAllowed")]
        public bool IsCustomScatterMarkerStyleAllowed {
            get {
                return _isCustomScatterMarkerStyleAllowed;
            }
            set {
                _isCustomScatterMarkerStyleAllowed = value;
                MarkDirty("IsCustomScatterMarkerStyleAllowed");
            }
        }
        
        [NativeProperty]
        [ClientName("assigningScatterStyleRef")]
        public string AssigningScatterStyleRef {
            get {
                return _assigningScatterStyle;
            }
            set {
                _assigningScatterStyle = value;
                MarkDirty("AssigningScatterStyleRef");
            }
        }
        
        [NativeProperty]
        [ClientName("assigningScatterMarkerStyleRef")]
        public string AssigningScatterMarkerStyleRef {
            get {
                return _assigningScatterMarkerStyle;
            }
            set {
                _assigningScatterMarkerStyle = value;
                MarkDirty("AssigningScatterMarkerStyleRef");
            }
        }
    }
    ///<summary>
    ///Provides a metadata registration for <see cref="ScatterBaseDescription"/> class.
    ///</summary>
    
    public class ScatterBaseDescriptionMetadata {
        
        private static Dictionary<string, string> _metadata;
        
        private static void EnsureMetadata(TypeDescriptionContext context)
        {
            if (_metadata == null)
            {
                _metadata = new Dictionary<string, string>();
                FillMetadata(_metadata);
            }
            if (context.HasMetadata(_metadata))
            {
                return;
            }
            context.MarkSeen(_metadata);
            AssigningScatterStyleEventArgsDescriptionMetadata.Register(context);
            AssigningScatterMarkerStyleEventArgsDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // register base properties\events
            MarkerSeriesDescriptionMetadata.FillMetadata(metadata);
            metadata["XAxisRef"] = "(w:XAxis,wf:XAxis)DataRef::object";
            metadata["XAxisRef@nameBinding"] = "true";
            metadata["YAxisRef"] = "(w:YAxis,wf:YAxis)DataRef::object";
            metadata["YAxisRef@nameBinding"] = "true";
            metadata["XMemberPath"] = "String";
            metadata["YMemberPath"] = "String";
            metadata["HighlightedXMemberPath"] = "String";
            metadata["HighlightedYMemberPath"] = "String";
            metadata["XMemberAsLegendLabel"] = "String";
            metadata["YMemberAsLegendLabel"] = "String";
            metadata["XMemberAsLegendUnit"] = "String";
            metadata["YMemberAsLegendUnit"] = "String";
            metadata["TrendLineType"] = "ExportedType:string:TrendLineType";
            metadata["TrendLineType@names"] = "None;LinearFit;QuadraticFit;CubicFit;QuarticFit;QuinticFit;LogarithmicFit;ExponentialFit;PowerLawFit;SimpleAverage;ExponentialAverage;ModifiedAverage;CumulativeAverage;WeightedAverage";
            metadata["TrendLineBrush"] = "Brush";
            metadata["ActualTrendLineBrush"] = "Brush";
            metadata["TrendLineThickness"] = "Number:double";
            metadata["TrendLineDashArray"] = "DoubleCollection:double";
            metadata["TrendLinePeriod"] = "Number:int";
            metadata["MarkerCollisionAvoidance"] = "ExportedType:string:CollisionAvoidanceType";
            metadata["MarkerCollisionAvoidance@names"] = "None;Omit;Fade;OmitAndShift;FadeAndShift";
            metadata["TrendLineZIndex"] = "Number:int";
            metadata["MaximumMarkers"] = "Number:int";
            metadata["ItemSearchMode"] = "ExportedType:string:ScatterItemSearchMode";
            metadata["ItemSearchMode@names"] = "Auto;ClosestVisiblePoint;ClosestPoint;ClosestVisiblePointOnClosestLine;ClosestPointOnClosestLine;None";
            metadata["ItemSearchThreshold"] = "Number:int";
            metadata["ActualItemSearchMode"] = "ExportedType:string:ScatterItemSearchMode";
            metadata["ActualItemSearchMode@names"] = "Auto;ClosestVisiblePoint;ClosestPoint;ClosestVisiblePointOnClosestLine;ClosestPointOnClosestLine;None";
            metadata["IsCustomScatterStyleAllowed"] = "Boolean";
            metadata["IsCustomScatterMarkerStyleAllowed"] = "Boolean";
            metadata["AssigningScatterStyleRef"] = "EventRef::assigningScatterStyle";
            metadata["AssigningScatterMarkerStyleRef"] = "EventRef::assigningScatterMarkerStyle";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.Register("ScatterBase", _metadata);
        }
    }
}
