/*
 * Describes the settings shared by polar series as a serializable property bag, and registers the
 * type metadata a TypeDescriptionContext uses to read it. PolarBaseDescription keeps one backing
 * field per setting, and each setter stores the value and then passes the property's own name to
 * MarkDirty. PolarBaseDescriptionMetadata builds one static dictionary that maps those property
 * names to type strings. It builds it lazily on the first Register call and hands it to the
 * context under "PolarBase", the same string the description's Type returns. The other polar
 * metadata classes in this document call FillMetadata so that their dictionaries start from these
 * entries.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Abstract, so PolarBaseDescriptionMetadata.Register registers only metadata for "PolarBase"
	/// and no description constructor, unlike the concrete polar descriptions later in this
	/// document.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public abstract class PolarBaseDescription : MarkerSeriesDescription
	{
		
		
		/// <summary>
		/// Name of the data member read for each point's angle, stored as a plain string with no
		/// check. Like every setter in this class, assigning it calls MarkDirty even when the new
		/// value equals the old one.
		/// </summary>
		private string _angleMemberPath;
		[ClientNameAttribute("angleMemberPath")]
		
		public string AngleMemberPath
		{
			get
            {
				return this._angleMemberPath;
			}
			set
            {
				this._angleMemberPath = value;
				MarkDirty("AngleMemberPath");
			}
		}
		
		private string _radiusMemberPath;
		[ClientNameAttribute("radiusMemberPath")]
		
		public string RadiusMemberPath
		{
			get
            {
				return this._radiusMemberPath;
			}
			set
            {
				this._radiusMemberPath = value;
				MarkDirty("RadiusMemberPath");
			}
		}
		
		/// <summary>
		/// The highlighted member paths are independent strings; nothing here ties them to
		/// AngleMemberPath or RadiusMemberPath, so either may stay null while the other is set.
		/// </summary>
		private string _highlightedRadiusMemberPath;
		[ClientNameAttribute("highlightedRadiusMemberPath")]
		
		public string HighlightedRadiusMemberPath
		{
			get
            {
				return this._highlightedRadiusMemberPath;
			}
			set
            {
				this._highlightedRadiusMemberPath = value;
				MarkDirty("HighlightedRadiusMemberPath");
			}
		}
		
		private string _highlightedAngleMemberPath;
		[ClientNameAttribute("highlightedAngleMemberPath")]
		
		public string HighlightedAngleMemberPath
		{
			get
            {
				return this._highlightedAngleMemberPath;
			}
			set
            {
				this._highlightedAngleMemberPath = value;
				MarkDirty("HighlightedAngleMemberPath");
			}
		}
		
		/// <summary>
		/// Axis references are kept as strings; the metadata types them as DataRef entries with a
		/// nameBinding flag, so the value held here is a name, not an axis object.
		/// </summary>
		private string _angleAxisRef;
		[ClientNameAttribute("angleAxisRef")]
		
		public string AngleAxisRef
		{
			get
            {
				return this._angleAxisRef;
			}
			set
            {
				this._angleAxisRef = value;
				MarkDirty("AngleAxisRef");
			}
		}
		
		private string _radiusAxisRef;
		[ClientNameAttribute("radiusAxisRef")]
		
		public string RadiusAxisRef
		{
			get
            {
				return this._radiusAxisRef;
			}
			set
            {
				this._radiusAxisRef = value;
				MarkDirty("RadiusAxisRef");
			}
		}
		
		private bool _useCartesianInterpolation;
		[ClientNameAttribute("useCartesianInterpolation")]
		
		public bool UseCartesianInterpolation
		{
			get
            {
				return this._useCartesianInterpolation;
			}
			set
            {
				this._useCartesianInterpolation = value;
				MarkDirty("UseCartesianInterpolation");
			}
		}		
		private int _maximumMarkers;
		[ClientNameAttribute("maximumMarkers")]
		
		public int MaximumMarkers
		{
			get
            {
				return this._maximumMarkers;
			}
			set
            {
				this._maximumMarkers = value;
				MarkDirty("MaximumMarkers");
			}
		}		
		private string _trendLineType;
		[ClientNameAttribute("trendLineType")]
		
		public string TrendLineType
		{
			get
            {
				return this._trendLineType;
			}
			set
            {
				this._trendLineType = value;
				MarkDirty("TrendLineType");
			}
		}		
		/// <summary>
		/// Brushes are carried as strings, while the metadata types them as "Brush". TrendLineBrush
		/// and ActualTrendLineBrush are separate fields, and setting one does not change the other.
		/// </summary>
		private string _trendLineBrush;
		[ClientNameAttribute("trendLineBrush")]
		
		public string TrendLineBrush
		{
			get
            {
				return this._trendLineBrush;
			}
			set
            {
				this._trendLineBrush = value;
				MarkDirty("TrendLineBrush");
			}
		}		
		private string _actualTrendLineBrush;
		[ClientNameAttribute("actualTrendLineBrush")]
		
		public string ActualTrendLineBrush
		{
			get
            {
				return this._actualTrendLineBrush;
			}
			set
            {
				this._actualTrendLineBrush = value;
				MarkDirty("ActualTrendLineBrush");
			}
		}		
		private double _trendLineThickness;
		[ClientNameAttribute("trendLineThickness")]
		
		public double TrendLineThickness
		{
			get
            {
				return this._trendLineThickness;
			}
			set
            {
				this._trendLineThickness = value;
				MarkDirty("TrendLineThickness");
			}
		}		
		/// <summary>
		/// The setter keeps the caller's array reference, so later changes to that array's elements
		/// show through this property without another MarkDirty call.
		/// </summary>
		private double[] _trendLineDashArray;
		[ClientNameAttribute("trendLineDashArray")]
		
		public double[] TrendLineDashArray
		{
			get
            {
				return this._trendLineDashArray;
			}
			set
            {
				this._trendLineDashArray = value;
				MarkDirty("TrendLineDashArray");
			}
		}		
		private int _trendLinePeriod;
		[ClientNameAttribute("trendLinePeriod")]
		
		public int TrendLinePeriod
		{
			get
            {
				return this._trendLinePeriod;
			}
			set
            {
				this._trendLinePeriod = value;
				MarkDirty("TrendLinePeriod");
			}
		}		
		private int _trendLineZIndex;
		[ClientNameAttribute("trendLineZIndex")]
		
		public int TrendLineZIndex
		{
			get
            {
				return this._trendLineZIndex;
			}
			set
            {
				this._trendLineZIndex = value;
				MarkDirty("TrendLineZIndex");
			}
		}		
		private bool _clipSeriesToBounds;
		[ClientNameAttribute("clipSeriesToBounds")]
		
		public bool ClipSeriesToBounds
		{
			get
            {
				return this._clipSeriesToBounds;
			}
			set
            {
				this._clipSeriesToBounds = value;
				MarkDirty("ClipSeriesToBounds");
			}
		}		
		/// <summary>
		/// ActualItemSearchMode and ItemSearchMode share the same six allowed names in the metadata
		/// but are stored independently; neither setter reads or updates the other.
		/// </summary>
		private string _actualItemSearchMode;
		[ClientNameAttribute("actualItemSearchMode")]
		
		public string ActualItemSearchMode
		{
			get
            {
				return this._actualItemSearchMode;
			}
			set
            {
				this._actualItemSearchMode = value;
				MarkDirty("ActualItemSearchMode");
			}
		}		
		private string _itemSearchMode;
		[ClientNameAttribute("itemSearchMode")]
		
		public string ItemSearchMode
		{
			get
            {
				return this._itemSearchMode;
			}
			set
            {
				this._itemSearchMode = value;
				MarkDirty("ItemSearchMode");
			}
		}	
		private int _itemSearchThreshold;
		[ClientNameAttribute("itemSearchThreshold")]
		
		public int ItemSearchThreshold
		{
			get
            {
				return this._itemSearchThreshold;
			}
			set
            {
				this._itemSearchThreshold = value;
				MarkDirty("ItemSearchThreshold");
			}
		}		
		private bool _isCustomPolarStyleAllowed;
		[ClientNameAttribute("isCustomPolarStyleAllowed")]
		
		public bool IsCustomPolarStyleAllowed
		{
			get
            {
				return this._isCustomPolarStyleAllowed;
			}
			set
            {
				this._isCustomPolarStyleAllowed = value;
				MarkDirty("IsCustomPolarStyleAllowed");
			}
		}		
		private bool _isCustomPolarMarkerStyleAllowed;
		[ClientNameAttribute("isCustomPolarMarkerStyleAllowed")]
		
		public bool IsCustomPolarMarkerStyleAllowed
		{
			get
            {
				return this._isCustomPolarMarkerStyleAllowed;
			}
			set
            {
				this._isCustomPolarMarkerStyleAllowed = value;
				MarkDirty("IsCustomPolarMarkerStyleAllowed");
			}
		}		
		private string _radiusMemberAsLegendLabel;
		[ClientNameAttribute("radiusMemberAsLegendLabel")]
		
		public string RadiusMemberAsLegendLabel
		{
			get
            {
				return this._radiusMemberAsLegendLabel;
			}
			set
            {
				this._radiusMemberAsLegendLabel = value;
				MarkDirty("RadiusMemberAsLegendLabel");
			}
		}		
		private string _angleMemberAsLegendLabel;
		[ClientNameAttribute("angleMemberAsLegendLabel")]
		
		public string AngleMemberAsLegendLabel
		{
			get
            {
				return this._angleMemberAsLegendLabel;
			}
			set
            {
				this._angleMemberAsLegendLabel = value;
				MarkDirty("AngleMemberAsLegendLabel");
			}
		}		
		private string _radiusMemberAsLegendUnit;
		[ClientNameAttribute("radiusMemberAsLegendUnit")]
		
		public string RadiusMemberAsLegendUnit
		{
			get
            {
				return this._radiusMemberAsLegendUnit;
			}
			set
            {
				this._radiusMemberAsLegendUnit = value;
				MarkDirty("RadiusMemberAsLegendUnit");
			}
		}		
		private string _angleMemberAsLegendUnit;
		[ClientNameAttribute("angleMemberAsLegendUnit")]
		
		public string AngleMemberAsLegendUnit
		{
			get
            {
				return this._angleMemberAsLegendUnit;
			}
			set
            {
				this._angleMemberAsLegendUnit = value;
				MarkDirty("AngleMemberAsLegendUnit");
			}
		}	
		/// <summary>
		/// The backing field's name drops the "Ref" suffix. The client name is
		/// "assigningPolarStyleRef", while the metadata registers the property as an EventRef to
		/// "assigningPolarStyle"; unlike most properties here it also carries
		/// NativePropertyAttribute.
		/// </summary>
		private string _assigningPolarStyle;
		[NativePropertyAttribute]
		[ClientNameAttribute("assigningPolarStyleRef")]
		
		public string AssigningPolarStyleRef
		{
			get
            {
				return this._assigningPolarStyle;
			}
			set
            {
				this._assigningPolarStyle = value;
				MarkDirty("AssigningPolarStyleRef");
			}
		}	
		private string _assigningPolarMarkerStyle;
		[NativePropertyAttribute]
		[ClientNameAttribute("assigningPolarMarkerStyleRef")]
		
		public string AssigningPolarMarkerStyleRef
		{
			get
            {
				return this._assigningPolarMarkerStyle;
			}
			set
            {
				this._assigningPolarMarkerStyle = value;
				MarkDirty("AssigningPolarMarkerStyleRef");
			}
		}	
		/// <summary>
		/// Returns the same "PolarBase" key that PolarBaseDescriptionMetadata.Register uses; each
		/// polar subclass in this document overrides it with its own key.
		/// </summary>
		public override string Type
		{
			get 
            { 
				return "PolarBase"; 
			}
		}
    }
	
	public  class PolarBaseDescriptionMetadata
	{
		/// <summary>
		/// Static, so it is built once and then shared by every Register call and every context;
		/// later callers get the same dictionary instance.
		/// </summary>
		private static Dictionary<string, string> _metadata;
		/// <summary>
		/// Register calls this before context.Register, so _metadata is never null when it is
		/// passed on.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (null == _metadata)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// If the context already reports this dictionary, returning here skips MarkSeen and
			// the two event-args registrations, so those steps run only while HasMetadata is false
			// for this context.
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			// The dictionary is marked before the nested registrations run.
			context.MarkSeen(_metadata);
			// The event-args metadata for the two assigning events is registered here, matching
			// the two EventRef entries filled in below.
			AssigningPolarStyleEventArgsDescriptionMetadata.Register(context);
			AssigningPolarMarkerStyleEventArgsDescriptionMetadata.Register(context);
		}

		/// <summary>
		/// Writes into a dictionary the caller supplies rather than into _metadata, so other
		/// metadata classes can call it to inherit these keys. Base entries go in first, and a
		/// later entry with the same key replaces the earlier one because the indexer overwrites.
		/// </summary>
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
		    MarkerSeriesDescriptionMetadata.FillMetadata(metadata);
			metadata["AngleMemberPath"]="String";
			metadata["RadiusMemberPath"]="String";
			metadata["HighlightedRadiusMemberPath"]="String";
			metadata["HighlightedAngleMemberPath"]="String";
			// A key with an "@" suffix is a companion entry for the property named before the "@";
			// here "@nameBinding" is "true" for both axis references.
			metadata["AngleAxisRef"]="(w:AngleAxis,wf:AngleAxis)DataRef::object";
			metadata["AngleAxisRef@nameBinding"]="true";
			metadata["RadiusAxisRef"]="(w:RadiusAxis,wf:RadiusAxis)DataRef::object";
			metadata["RadiusAxisRef@nameBinding"]="true";
			metadata["UseCartesianInterpolation"]="Boolean";
			metadata["MaximumMarkers"]="Number:int";
			metadata["TrendLineType"]="ExportedType:string:TrendLineType";
			// A semicolon-separated list of fourteen names, from "None" through "WeightedAverage";
			// the TrendLineType setter does not check its value against it.
			metadata["TrendLineType@names"]="None;LinearFit;QuadraticFit;CubicFit;QuarticFit;QuinticFit;LogarithmicFit;ExponentialFit;PowerLawFit;SimpleAverage;ExponentialAverage;ModifiedAverage;CumulativeAverage;WeightedAverage";
			metadata["TrendLineBrush"]="Brush";
			metadata["ActualTrendLineBrush"]="Brush";
			metadata["TrendLineThickness"]="Number:double";
			metadata["TrendLineDashArray"]="DoubleCollection:double";
			metadata["TrendLinePeriod"]="Number:int";
			metadata["TrendLineZIndex"]="Number:int";
			metadata["ClipSeriesToBounds"]="Boolean";
			metadata["ActualItemSearchMode"]="ExportedType:string:ScatterItemSearchMode";
			metadata["ActualItemSearchMode@names"]="Auto;ClosestVisiblePoint;ClosestPoint;ClosestVisiblePointOnClosestLine;ClosestPointOnClosestLine;None";
			metadata["ItemSearchMode"]="ExportedType:string:ScatterItemSearchMode";
			metadata["ItemSearchMode@names"]="Auto;ClosestVisiblePoint;ClosestPoint;ClosestVisiblePointOnClosestLine;ClosestPointOnClosestLine;None";
			metadata["ItemSearchThreshold"]="Number:int";
			metadata["IsCustomPolarStyleAllowed"]="Boolean";
			metadata["IsCustomPolarMarkerStyleAllowed"]="Boolean";
			metadata["RadiusMemberAsLegendLabel"]="String";
			metadata["AngleMemberAsLegendLabel"]="String";
			metadata["RadiusMemberAsLegendUnit"]="String";
			metadata["AngleMemberAsLegendUnit"]="String";
			metadata["AssigningPolarStyleRef"]="EventRef::assigningPolarStyle";
			metadata["AssigningPolarMarkerStyleRef"]="EventRef::assigningPolarMarkerStyle";
		}

		/// <summary>
		/// Calls EnsureMetadata first, then registers the shared dictionary under "PolarBase" on
		/// every call, even when EnsureMetadata returned early.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context); 
			context.Register("PolarBase", _metadata); 
		}
	}
}
