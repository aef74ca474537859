/*
 * Describes the style values passed when a callout is updated, as a plain property bag. Each of
 * the nine setters stores its value and then calls MarkDirty with the property's own name. The
 * metadata class maps those same names to type tags such as Brush, DataRef and Number:double. Its
 * Register method gives the context a factory for this description and the map, both under
 * "CalloutStyleUpdatingEventArgs". It also registers the series metadata, which matches the
 * ExportedType:Series tag on Series.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;



using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description{
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public  class CalloutStyleUpdatingEventArgsDescription : Description {

	private string _xValueRef;
	private string _yValueRef;
	private string _itemRef;
	/// <summary>
	/// Holds a nested description rather than a reference string, unlike the *Ref properties above
	/// it.
	/// </summary>
	private SeriesDescription _series;
	private string _background;
	private string _textColor;
	private string _outline;
	private string _leaderBrush;
	private double _strokeThickness;

	/// <summary>
	/// This member is declared new rather than override. Code that reads Type through a Description
	/// reference gets the base implementation, and only a reference typed as this class sees the
	/// string below.
	/// </summary>
	public new virtual string Type {
		get {
			return "CalloutStyleUpdatingEventArgs";
		}
	}

	public CalloutStyleUpdatingEventArgsDescription()
		: base () {

	}


	[System.Runtime.CompilerServices.ClientNameAttribute("xValueRef")]
	public string XValueRef {
		get {
			return _xValueRef;
		}
		set {
			_xValueRef = value;
			// The name passed to MarkDirty is the same string as the metadata key set in
			// FillMetadata, so renaming one without the other breaks that match.
			MarkDirty("XValueRef");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("yValueRef")]
	public string YValueRef {
		get {
			return _yValueRef;
		}
		set {
			_yValueRef = value;
			MarkDirty("YValueRef");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("itemRef")]
	public string ItemRef {
		get {
			return _itemRef;
		}
		set {
			_itemRef = value;
			MarkDirty("ItemRef");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("series")]
	public SeriesDescription Series {
		get {
			return _series;
		}
		set {
			_series = value;
			MarkDirty("Series");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("background")]
	public string Background {
		get {
			return _background;
		}
		set {
			_background = value;
			MarkDirty("Background");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("textColor")]
	public string TextColor {
		get {
			return _textColor;
		}
		set {
			_textColor = value;
			MarkDirty("TextColor");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("outline")]
	public string Outline {
		get {
			return _outline;
		}
		set {
			_outline = value;
			MarkDirty("Outline");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("leaderBrush")]
	public string LeaderBrush {
		get {
			return _leaderBrush;
		}
		set {
			_leaderBrush = value;
			MarkDirty("LeaderBrush");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("strokeThickness")]
	public double StrokeThickness {
		get {
			return _strokeThickness;
		}
		set {
			_strokeThickness = value;
			MarkDirty("StrokeThickness");
		}
	}


}

public class CalloutStyleUpdatingEventArgsDescriptionMetadata {

	private static Dictionary<string, string> _metadata;
	/// <summary>
	/// Builds the static map once, on first use. The HasMetadata/MarkSeen pair then makes sure the
	/// series registration at the end runs only when this context has not already seen this map.
	/// </summary>
	private static void EnsureMetadata(TypeDescriptionContext context) {
		if (_metadata == null) {
			_metadata = new Dictionary<string, string>();
			FillMetadata(_metadata);	
		}
		
		if (context.HasMetadata(_metadata)) {
			
			return;
		}
		
		context.MarkSeen(_metadata);
		
		// Registers the series metadata here because the Series property is tagged
		// ExportedType:Series.
		SeriesDescriptionMetadata.Register(context);
		
	}
	
	internal static void FillMetadata (Dictionary<string, string> metadata) {
		metadata["XValueRef"] = "(w:XValue,wf:XValue)DataRef";
		metadata["YValueRef"] = "(w:YValue,wf:YValue)DataRef";
		metadata["ItemRef"] = "(w:Item,wf:Item)DataRef";
		metadata["Series"] = "ExportedType:Series";
		metadata["Background"] = "Brush";
		metadata["TextColor"] = "Brush";
		metadata["Outline"] = "Brush";
		metadata["LeaderBrush"] = "Brush";
		metadata["StrokeThickness"] = "Number:double";
	}
	
	public static void Register(TypeDescriptionContext context) {

		// Must run before the two calls below, because _metadata stays null until EnsureMetadata
		// fills it. The factory and the map are registered on every call, even when EnsureMetadata
		// returned early.
		EnsureMetadata(context);
		
		context.RegisterDescriptionConstructor("CalloutStyleUpdatingEventArgs", () => {
			return new CalloutStyleUpdatingEventArgsDescription();
		});
		context.Register("CalloutStyleUpdatingEventArgs", _metadata);
		
	}
}
}
