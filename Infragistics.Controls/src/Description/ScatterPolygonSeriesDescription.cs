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
    ///Defines the <see cref="ScatterPolygonSeriesDescription"/> class.
    ///</summary>
    [DontObfuscate]
    [DontHide]
    public class ScatterPolygonSeriesDescription : ShapeSeriesBaseDescription {
        
        public override string Type {
            get { return "ScatterPolygonSeries"; }
        }
        
        private StyleDescription _shapeStyle;
        
        private string _markerType;
        
        private string _markerTemplateRef;
        
        private double _markerThickness;
        
        private string _actualMarkerTemplateRef;
        
        private string _markerBrush;
        
        private string _actualMarkerBrush;
        
        private string _markerOutline;
        
        private string _actualMarkerOutline;
        
        private string _markerCollisionAvoidance;
        
        private string _markerOutlineMode;
        
        private string _markerFillMode;
        ///<summary>
        ///Shape style of the Series.
        ///</summary>
        
        [ClientName("shapeStyle")]
        public StyleDescription ShapeStyle {
            get {
                return _shapeStyle;
            }
            set {
                _shapeStyle = value;
                MarkDirty("ShapeStyle");
            }
        }
        ///<summary>
        ///Shape of marker.
        ///</summary>
        
        [ClientName("markerType")]
        public string MarkerType {
            get {
                return _markerType;
            }
            set {
                _markerType = value;
                MarkDirty("MarkerType");
            }
        }
        ///<summary>
        ///The custom marker template reference.
        ///</summary>
        
        [ClientName("markerTemplateRef")]
        public string MarkerTemplateRef {
            get {
                return _markerTemplateRef;
            }
            set {
                _markerTemplateRef = value;
                MarkDirty("MarkerTemplateRef");
            }
        }
        ///<summary>
        ///The thickness of the marker outline
        ///</summary>
        
        [ClientName("markerThickness")]
        public double MarkerThickness {
            get {
                return _markerThickness;
            }
            set {
                _markerThickness = value;
                MarkDirty("MarkerThickness");
            }
        }
        ///<summary>
        ///Returns the template provided by the view model if any - otherwise the default template
        ///</summary>
        
        [ClientName("actualMarkerTemplateRef")]
        public string ActualMarkerTemplateRef {
            get {
                return _actualMarkerTemplateRef;
            }
            set {
                _actualMarkerTemplateRef = value;
                MarkDirty("ActualMarkerTemplateRef");
            }
        }
        ///<summary>
        ///The brush used for marker fill
        ///</summary>
        
        [ClientName("markerBrush")]
        public string MarkerBrush {
            get {
                return _markerBrush;
            }
            set {
                _markerBrush = value;
                MarkDirty("MarkerBrush");
            }
        }
        ///<summary>
        ///The actual brush used for marker fill which may be different from the original property if OutlineDecision for this series is not specified
        ///</summary>
        
        [ClientName("actualMarkerBrush")]
        public string ActualMarkerBrush {
            get {
                return _actualMarkerBrush;
            }
            set {
                _actualMarkerBrush = value;
                MarkDirty("ActualMarkerBrush");
            }
        }
        ///<summary>
        ///The brush used for marker outline
        ///</summary>
        
        [ClientName("markerOutline")]
        public string MarkerOutline {
            get {
                return _markerOutline;
            }
            set {
                _markerOutline = value;
                MarkDirty("MarkerOutline");
            }
        }
        ///<summary>
        ///The actual brush used for marker outline which may be different from the original property if OutlineDecision for this series is not specified
        ///</summary>
        
        [ClientName("actualMarkerOutline")]
        public string ActualMarkerOutline {
            get {
                return _actualMarkerOutline;
            }
            set {
                _actualMarkerOutline = value;
                MarkDirty("ActualMarkerOutline");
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
        ///Decides how to apply the general OutlineDecision of the chart for this series.
        ///</summary>
        
        [ClientName("markerOutlineMode")]
        public string MarkerOutlineMode {
            get {
                return _markerOutlineMode;
            }
            set {
                _markerOutlineMode = value;
                MarkDirty("MarkerOutlineMode");
            }
        }
        ///<summary>
        ///Decides how to apply the general OutlineDecision of the chart for this series.
        ///</summary>
        
        [ClientName("markerFillMode")]
        public string MarkerFillMode {
            get {
                return _markerFillMode;
            }
            set {
                _markerFillMode = value;
                MarkDirty("MarkerFillMode");
            }
        }
    }
    ///<summary>
    ///Provides a metadata registration for <see cref="ScatterPolygonSeriesDescription"/> class.
    ///</summary>
    
    public class ScatterPolygonSeriesDescriptionMetadata {
        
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
            StyleDescriptionMetadata.Register(context);
        }
        internal static void FillMetadata(Dictionary<string, string> metadata)
        {
            // register base properties\events
            ShapeSeriesBaseDescriptionMetadata.FillMetadata(metadata);
            metadata["ShapeStyle"] = "ExportedType:Style";
            metadata["MarkerType"] = "ExportedType:string:MarkerType";
            metadata["MarkerType@names"] = "Unset;None;Automatic;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram;Hidden";
            metadata["MarkerTemplateRef"] = "(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
            metadata["MarkerThickness"] = "Number:double";
            metadata["ActualMarkerTemplateRef"] = "(w:ActualMarkerTemplate,wf:ActualMarkerTemplate)DataRef::object";
            metadata["MarkerBrush"] = "Brush";
            metadata["ActualMarkerBrush"] = "Brush";
            metadata["MarkerOutline"] = "Brush";
            metadata["ActualMarkerOutline"] = "Brush";
            metadata["MarkerCollisionAvoidance"] = "ExportedType:string:CollisionAvoidanceType";
            metadata["MarkerCollisionAvoidance@names"] = "None;Omit;Fade;OmitAndShift;FadeAndShift";
            metadata["MarkerOutlineMode"] = "ExportedType:string:MarkerOutlineMode";
            metadata["MarkerOutlineMode@names"] = "Auto;Normal;MatchMarkerBrush";
            metadata["MarkerFillMode"] = "ExportedType:string:MarkerFillMode";
            metadata["MarkerFillMode@names"] = "Auto;Normal;MatchMarkerOutline";
        }

        public static void Register(TypeDescriptionContext context)
        {
            EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ScatterPolygonSeries", ()=>{ return new ScatterPolygonSeriesDescription(); });
            context.Register("ScatterPolygonSeries", _metadata);
        }
    }
    
    [DontObfuscate]
    public class ScatterPolygonSeriesDescriptionModule {
        
        public static void Register(TypeDescriptionContext context)
        {
            ScatterPolygonSeriesDescriptionMetadata.Register(context);
        }
    }
}
