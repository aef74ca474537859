/*
 * Abstract description of a category series tied to one value column. It holds value member paths,
 * legend label and unit, trend line appearance, and marker and hit-test options as plain fields.
 * Every setter stores the value and then calls MarkDirty with the property's Pascal-case name,
 * while the ClientName attribute carries the camel-case name. The metadata class lists the same
 * Pascal-case names with their type strings.
 */
namespace Infragistics.Controls.Charts
{
    using System;
    using System.Windows;
    using Infragistics;
    using Infragistics.Shared;

    using Infragistics.Controls.Charts;

    using Infragistics.Controls.Charts;
    using Infragistics;
    using Infragistics.Description;
using System.Runtime.CompilerServices;

#pragma warning disable 436


    [DontHide]
    [DontObfuscate]
	public abstract class AnchoredCategorySeriesDescription : CategorySeriesDescription
	{
        private string _valueMemberPath;
        private string _highlightedValueMemberPath;
        private string _valueMemberAsLegendLabel;
        private string _valueMemberAsLegendUnit;
        /// <summary>
        /// Held as a string rather than an enum. The metadata lists the accepted names from None to
        /// WeightedAverage, but nothing here checks the value against them.
        /// </summary>
        private string _trendLineType;
        /// <summary>
        /// Both brush fields are kept as strings; the metadata types each of them as Brush.
        /// </summary>
        private string _trendLineBrush;
        private string _actualTrendLineBrush;
        private double _trendLineThickness;
        private double[] _trendLineDashArray;
        private int _trendLinePeriod;
        /// <summary>
        /// Per the metadata, the accepted names are None and Omit; for the hit-test field below
        /// they are Basic and NearestY. Neither setter validates.
        /// </summary>
        private string _markerCollisionAvoidance;
        private string _consolidatedItemHitTestBehavior;
        /// <summary>
        /// The class is abstract, yet Type still returns a key. Its metadata registers a table
        /// under that key but no constructor, so only subclasses can be instantiated.
        /// </summary>
        public override string Type
            { get { return "AnchoredCategorySeries"; } }
        public AnchoredCategorySeriesDescription()
        : base()
        {
        
        }
        [ClientName("valueMemberPath")]
        public string ValueMemberPath
        { 
            get { return this._valueMemberPath; } 
            set { this._valueMemberPath = value; this.MarkDirty("ValueMemberPath"); }
        }
    
        [ClientName("highlightedValueMemberPath")]
        public string HighlightedValueMemberPath
        { 
            get { return this._highlightedValueMemberPath; } 
            set { this._highlightedValueMemberPath = value; this.MarkDirty("HighlightedValueMemberPath"); }
        }
    
        [ClientName("valueMemberAsLegendLabel")]
        public string ValueMemberAsLegendLabel
        { 
            get { return this._valueMemberAsLegendLabel; } 
            set { this._valueMemberAsLegendLabel = value; this.MarkDirty("ValueMemberAsLegendLabel"); }
        }
    
        [ClientName("valueMemberAsLegendUnit")]
        public string ValueMemberAsLegendUnit
        { 
            get { return this._valueMemberAsLegendUnit; } 
            set { this._valueMemberAsLegendUnit = value; this.MarkDirty("ValueMemberAsLegendUnit"); }
        }
    
        [ClientName("trendLineType")]
        public string TrendLineType
        { 
            get { return this._trendLineType; } 
            set { this._trendLineType = value; this.MarkDirty("TrendLineType"); }
        }
    
        [ClientName("trendLineBrush")]
        public string TrendLineBrush
        { 
            get { return this._trendLineBrush; } 
            set { this._trendLineBrush = value; this.MarkDirty("TrendLineBrush"); }
        }
    
        [ClientName("actualTrendLineBrush")]
        public string ActualTrendLineBrush
        { 
            get { return this._actualTrendLineBrush; } 
            set { this._actualTrendLineBrush = value; this.MarkDirty("ActualTrendLineBrush"); }
        }
    
        [ClientName("trendLineThickness")]
        public double TrendLineThickness
        { 
            get { return this._trendLineThickness; } 
            // Thickness and period are stored without range checks, so zero or negative values
            // pass through unchanged.
            set { this._trendLineThickness = value; this.MarkDirty("TrendLineThickness"); }
        }
    
        [ClientName("trendLineDashArray")]
        public double[] TrendLineDashArray
        { 
            get { return this._trendLineDashArray; } 
            // The setter keeps the array reference it receives. Changing elements of that array
            // afterwards alters the stored dash pattern without a MarkDirty call.
            set { this._trendLineDashArray = value; this.MarkDirty("TrendLineDashArray"); }
        }
    
        [ClientName("trendLinePeriod")]
        public int TrendLinePeriod
        { 
            get { return this._trendLinePeriod; } 
            set { this._trendLinePeriod = value; this.MarkDirty("TrendLinePeriod"); }
        }
    
        [ClientName("markerCollisionAvoidance")]
        public string MarkerCollisionAvoidance
        { 
            get { return this._markerCollisionAvoidance; } 
            set { this._markerCollisionAvoidance = value; this.MarkDirty("MarkerCollisionAvoidance"); }
        }
    
        [ClientName("consolidatedItemHitTestBehavior")]
        public string ConsolidatedItemHitTestBehavior
        { 
            get { return this._consolidatedItemHitTestBehavior; } 
            set { this._consolidatedItemHitTestBehavior = value; this.MarkDirty("ConsolidatedItemHitTestBehavior"); }
        }
    
	}
}
