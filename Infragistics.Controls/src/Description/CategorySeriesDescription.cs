/*
 * Holds the settings shared by category series on top of MarkerSeriesDescription. These are
 * style-permission flags, a marker fidelity flag, a transition-in mode and flag, and two event
 * references for assigning category and marker styles. Each setter stores its value and calls
 * MarkDirty with the property name. The class is abstract, so its metadata Register method adds
 * only the map under "CategorySeries", with no factory. On first sight of the map, EnsureMetadata
 * also registers the metadata for both event-argument types.
 */
using System;
using System.Collections.Generic;



using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description{
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public abstract class CategorySeriesDescription : MarkerSeriesDescription {

	private bool _isCustomCategoryStyleAllowed;
	private bool _isCustomCategoryMarkerStyleAllowed;
	private bool _useHighMarkerFidelity;
	/// <summary>
	/// A string whose names come from the TransitionInMode@names entry in the metadata.
	/// </summary>
	private string _transitionInMode;
	private bool _isTransitionInEnabled;
	/// <summary>
	/// Backs AssigningCategoryStyleRef, tagged EventRef::assigningCategoryStyle.
	/// </summary>
	private string _assigningCategoryStyle;
	/// <summary>
	/// Backs AssigningCategoryMarkerStyleRef, tagged EventRef::assigningCategoryMarkerStyle.
	/// </summary>
	private string _assigningCategoryMarkerStyle;

	public override string Type {
		get {
			return "CategorySeries";
		}
	}

	public CategorySeriesDescription()
		: base () {

	}


	[System.Runtime.CompilerServices.ClientNameAttribute("isCustomCategoryStyleAllowed")]
	public bool IsCustomCategoryStyleAllowed {
		get {
			return _isCustomCategoryStyleAllowed;
		}
		set {
			_isCustomCategoryStyleAllowed = value;
			MarkDirty("IsCustomCategoryStyleAllowed");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("isCustomCategoryMarkerStyleAllowed")]
	public bool IsCustomCategoryMarkerStyleAllowed {
		get {
			return _isCustomCategoryMarkerStyleAllowed;
		}
		set {
			_isCustomCategoryMarkerStyleAllowed = value;
			MarkDirty("IsCustomCategoryMarkerStyleAllowed");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("useHighMarkerFidelity")]
	public bool UseHighMarkerFidelity {
		get {
			return _useHighMarkerFidelity;
		}
		set {
			_useHighMarkerFidelity = value;
			MarkDirty("UseHighMarkerFidelity");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("transitionInMode")]
	public string TransitionInMode {
		get {
			return _transitionInMode;
		}
		set {
			_transitionInMode = value;
			MarkDirty("TransitionInMode");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("isTransitionInEnabled")]
	public bool IsTransitionInEnabled {
		get {
			return _isTransitionInEnabled;
		}
		set {
			_isTransitionInEnabled = value;
			MarkDirty("IsTransitionInEnabled");
		}
	}


	[System.Runtime.CompilerServices.NativePropertyAttribute]
	[System.Runtime.CompilerServices.ClientNameAttribute("assigningCategoryStyleRef")]
	public string AssigningCategoryStyleRef {
		get {
			return _assigningCategoryStyle;
		}
		set {
			_assigningCategoryStyle = value;
			MarkDirty("AssigningCategoryStyleRef");
		}
	}


	[System.Runtime.CompilerServices.NativePropertyAttribute]
	[System.Runtime.CompilerServices.ClientNameAttribute("assigningCategoryMarkerStyleRef")]
	public string AssigningCategoryMarkerStyleRef {
		get {
			return _assigningCategoryMarkerStyle;
		}
		set {
			_assigningCategoryMarkerStyle = value;
			MarkDirty("AssigningCategoryMarkerStyleRef");
		}
	}


}

public class CategorySeriesDescriptionMetadata {

	private static Dictionary<string, string> _metadata;
	private static void EnsureMetadata(TypeDescriptionContext context) {
		if (_metadata == null) {
			_metadata = new Dictionary<string, string>();
			FillMetadata(_metadata);	
		}
		
		// When the context has already seen this map, the method returns here and skips both
		// event-argument registrations below.
		if (context.HasMetadata(_metadata)) {
			
			return;
		}
		
		context.MarkSeen(_metadata);
		
		// Registers the argument types for the two events this series exposes, so they are
		// registered along with it.
		AssigningCategoryStyleEventArgsDescriptionMetadata.Register(context);
		AssigningCategoryMarkerStyleEventArgsDescriptionMetadata.Register(context);
	}
	
	internal static void FillMetadata (Dictionary<string, string> metadata) {
		// Marker-series entries are copied first, so any same-named key below replaces them.
		MarkerSeriesDescriptionMetadata.FillMetadata(metadata);
		metadata["IsCustomCategoryStyleAllowed"] = "Boolean";
		metadata["IsCustomCategoryMarkerStyleAllowed"] = "Boolean";
		metadata["UseHighMarkerFidelity"] = "Boolean";
		metadata["TransitionInMode"] = "ExportedType:string:CategoryTransitionInMode";
		// Twenty-one semicolon-separated names, from Auto through FromParent, for the
		// CategoryTransitionInMode type.
		metadata["TransitionInMode@names"] = "Auto;FromZero;SweepFromLeft;SweepFromRight;SweepFromTop;SweepFromBottom;SweepFromCenter;AccordionFromLeft;AccordionFromRight;AccordionFromTop;AccordionFromBottom;Expand;SweepFromCategoryAxisMinimum;SweepFromCategoryAxisMaximum;SweepFromValueAxisMinimum;SweepFromValueAxisMaximum;AccordionFromCategoryAxisMinimum;AccordionFromCategoryAxisMaximum;AccordionFromValueAxisMinimum;AccordionFromValueAxisMaximum;FromParent";
		metadata["IsTransitionInEnabled"] = "Boolean";
		metadata["AssigningCategoryStyleRef"] = "EventRef::assigningCategoryStyle";
		metadata["AssigningCategoryMarkerStyleRef"] = "EventRef::assigningCategoryMarkerStyle";
	}
	
	public static void Register(TypeDescriptionContext context) {

		EnsureMetadata(context);
		
		// Registers the map but no constructor, which fits an abstract class that cannot be
		// created directly.
		context.Register("CategorySeries", _metadata);
		
	}
}
}
