/*
 * Describes a category tooltip layer on top of AnnotationLayerDescription. It has two properties,
 * TargetAxisRef and UseInterpolation; each setter stores its value and calls MarkDirty with the
 * property name. Type reports "CategoryToolTipLayer".
 */
using System;



using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description{
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public  class CategoryToolTipLayerDescription : AnnotationLayerDescription {

	/// <summary>
	/// A reference string for the target axis, not the axis object.
	/// </summary>
	private string _targetAxisRef;
	private bool _useInterpolation;

	public override string Type {
		get {
			return "CategoryToolTipLayer";
		}
	}

	public CategoryToolTipLayerDescription()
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


}
}
