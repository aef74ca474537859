/*
 * Describes a category item highlight layer on AnnotationLayerDescription. It holds a target
 * series (by reference and by name), interpolation and unknown-value flags, a highlight type,
 * marker type, brushes and template, and a band width. Each setter stores its value and calls
 * MarkDirty with its own property name. The metadata class adds one tag per property to the
 * annotation-layer entries. For the two string-typed choices, it also adds @names lists. Register
 * hands the context a factory and that map under "CategoryItemHighlightLayer", and the module
 * class forwards to it.
 */
using System;
using System.Collections.Generic;



using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description{
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public  class CategoryItemHighlightLayerDescription : AnnotationLayerDescription {

	/// <summary>
	/// A reference string tagged DataRef::object, as opposed to TargetSeriesName below, which is
	/// tagged as a plain String.
	/// </summary>
	private string _targetSeriesRef;
	private string _targetSeriesName;
	private bool _useInterpolation;
	/// <summary>
	/// A string whose names come from the HighlightType@names entry: Auto, Marker or Shape.
	/// </summary>
	private string _highlightType;
	/// <summary>
	/// A string whose fourteen names are listed in MarkerType@names, starting with Unset.
	/// </summary>
	private string _markerType;
	/// <summary>
	/// MarkerBrush and MarkerOutline are strings tagged Brush in the metadata.
	/// </summary>
	private string _markerBrush;
	private string _markerOutline;
	/// <summary>
	/// A reference string for the marker template, tagged DataRef::object.
	/// </summary>
	private string _markerTemplateRef;
	private double _bandHighlightWidth;
	private bool _skipUnknownValues;

	public override string Type {
		get {
			return "CategoryItemHighlightLayer";
		}
	}

	public CategoryItemHighlightLayerDescription()
		: base () {

	}


	[System.Runtime.CompilerServices.ClientNameAttribute("targetSeriesRef")]
	public string TargetSeriesRef {
		get {
			return _targetSeriesRef;
		}
		set {
			_targetSeriesRef = value;
			MarkDirty("TargetSeriesRef");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("targetSeriesName")]
	public string TargetSeriesName {
		get {
			return _targetSeriesName;
		}
		set {
			_targetSeriesName = value;
			MarkDirty("TargetSeriesName");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("useInterpolation")]
	public bool UseInterpolation {
		get {
			return _useInterpolation;
		}
		set {
			_useInterpolation = value;
			MarkDirty("UseInterpolation");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("highlightType")]
	public string HighlightType {
		get {
			return _highlightType;
		}
		set {
			_highlightType = value;
			MarkDirty("HighlightType");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("markerType")]
	public string MarkerType {
		get {
			return _markerType;
		}
		set {
			_markerType = value;
			MarkDirty("MarkerType");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("markerBrush")]
	public string MarkerBrush {
		get {
			return _markerBrush;
		}
		set {
			_markerBrush = value;
			MarkDirty("MarkerBrush");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("markerOutline")]
	public string MarkerOutline {
		get {
			return _markerOutline;
		}
		set {
			_markerOutline = value;
			MarkDirty("MarkerOutline");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("markerTemplateRef")]
	public string MarkerTemplateRef {
		get {
			return _markerTemplateRef;
		}
		set {
			_markerTemplateRef = value;
			MarkDirty("MarkerTemplateRef");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("bandHighlightWidth")]
	public double BandHighlightWidth {
		get {
			return _bandHighlightWidth;
		}
		set {
			_bandHighlightWidth = value;
			MarkDirty("BandHighlightWidth");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("skipUnknownValues")]
	public bool SkipUnknownValues {
		get {
			return _skipUnknownValues;
		}
		set {
			_skipUnknownValues = value;
			MarkDirty("SkipUnknownValues");
		}
	}


}

public class CategoryItemHighlightLayerDescriptionMetadata {

	private static Dictionary<string, string> _metadata;
	private static void EnsureMetadata(TypeDescriptionContext context) {
		if (_metadata == null) {
			_metadata = new Dictionary<string, string>();
			FillMetadata(_metadata);	
		}
		
		// When the context reports this map as already seen, the method returns without calling
		// MarkSeen again.
		if (context.HasMetadata(_metadata)) {
			
			return;
		}
		
		context.MarkSeen(_metadata);
		
	}
	
	internal static void FillMetadata (Dictionary<string, string> metadata) {
		// The annotation-layer entries are copied first, so the keys below win on any name clash.
		AnnotationLayerDescriptionMetadata.FillMetadata(metadata);
		metadata["TargetSeriesRef"] = "(w:TargetSeries,wf:TargetSeries)DataRef::object";
		metadata["TargetSeriesName"] = "String";
		metadata["UseInterpolation"] = "Boolean";
		// The ExportedType tag names the enum type, and the matching @names key gives its names as
		// one semicolon-separated string.
		metadata["HighlightType"] = "ExportedType:string:CategoryItemHighlightType";
		metadata["HighlightType@names"] = "Auto;Marker;Shape";
		metadata["MarkerType"] = "ExportedType:string:MarkerType";
		metadata["MarkerType@names"] = "Unset;None;Automatic;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram;Hidden";
		metadata["MarkerBrush"] = "Brush";
		metadata["MarkerOutline"] = "Brush";
		// Like TargetSeriesRef, this is stored as a reference tagged DataRef::object.
		metadata["MarkerTemplateRef"] = "(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
		metadata["BandHighlightWidth"] = "Number:double";
		metadata["SkipUnknownValues"] = "Boolean";
	}
	
	public static void Register(TypeDescriptionContext context) {

		EnsureMetadata(context);
		
		// The factory key must match the Type string so that the map and the factory line up with
		// this class.
		context.RegisterDescriptionConstructor("CategoryItemHighlightLayer", () => {
			return new CategoryItemHighlightLayerDescription();
		});
		context.Register("CategoryItemHighlightLayer", _metadata);
		
	}
}

[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class CategoryItemHighlightLayerDescriptionModule {

	public static void Register(TypeDescriptionContext context) {
		 // The outside entry point; it adds nothing beyond the metadata Register method.
		 CategoryItemHighlightLayerDescriptionMetadata.Register(context);
	}

	
}
}
