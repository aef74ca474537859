/*
 * Describes a category highlight layer on top of AnnotationLayerDescription, with a target axis
 * reference, an interpolation flag and a band width. Each setter stores its value and calls
 * MarkDirty with the property name. The metadata class appends three tags to the annotation-layer
 * entries. It registers a factory and the map under "CategoryHighlightLayer", and the module class
 * forwards to it.
 */
using System;
using System.Collections.Generic;



using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description{
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public  class CategoryHighlightLayerDescription : AnnotationLayerDescription {

	/// <summary>
	/// Holds a reference string for the target axis, not the axis itself; the metadata tags it
	/// DataRef::object.
	/// </summary>
	private string _targetAxisRef;
	private bool _useInterpolation;
	/// <summary>
	/// A double, tagged Number:double.
	/// </summary>
	private double _bandHighlightWidth;

	public override string Type {
		get {
			return "CategoryHighlightLayer";
		}
	}

	public CategoryHighlightLayerDescription()
		: base () {

	}


	[System.Runtime.CompilerServices.ClientNameAttribute("targetAxisRef")]
	public string TargetAxisRef {
		get {
			return _targetAxisRef;
		}
		set {
			_targetAxisRef = value;
			MarkDirty("TargetAxisRef");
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


}

public class CategoryHighlightLayerDescriptionMetadata {

	private static Dictionary<string, string> _metadata;
	private static void EnsureMetadata(TypeDescriptionContext context) {
		if (_metadata == null) {
			_metadata = new Dictionary<string, string>();
			FillMetadata(_metadata);	
		}
		
		if (context.HasMetadata(_metadata)) {
			
			return;
		}
		
		context.MarkSeen(_metadata);
		
	}
	
	internal static void FillMetadata (Dictionary<string, string> metadata) {
		// Inherited annotation-layer keys go in first, so a same-named key below would overwrite
		// them.
		AnnotationLayerDescriptionMetadata.FillMetadata(metadata);
		metadata["TargetAxisRef"] = "(w:TargetAxis,wf:TargetAxis)DataRef::object";
		metadata["UseInterpolation"] = "Boolean";
		metadata["BandHighlightWidth"] = "Number:double";
	}
	
	public static void Register(TypeDescriptionContext context) {

		// Must come first so that _metadata is not null when it reaches context.Register.
		EnsureMetadata(context);
		
		context.RegisterDescriptionConstructor("CategoryHighlightLayer", () => {
			return new CategoryHighlightLayerDescription();
		});
		context.Register("CategoryHighlightLayer", _metadata);
		
	}
}

[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class CategoryHighlightLayerDescriptionModule {

	public static void Register(TypeDescriptionContext context) {
		 // Only forwards to the metadata Register method.
		 CategoryHighlightLayerDescriptionMetadata.Register(context);
	}

	
}
}
