/*
 * Describes a category angle axis: seven properties on top of CategoryAxisBaseDescription, each
 * stored on set and reported to MarkDirty under its property name. The metadata class builds one
 * static map by copying the base axis entries and then adding its own. Its Register method gives
 * the context a factory and that map, both keyed "CategoryAngleAxis". The module class is the
 * outside entry point and only forwards to that Register method.
 */
using System;
using System.Collections.Generic;



using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description{
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public  class CategoryAngleAxisDescription : CategoryAxisBaseDescription {

	private double _startAngleOffset;
	private string _labelMode;
	private double _interval;
	private double _actualInterval;
	private double _minorInterval;
	private double _actualMinorInterval;
	/// <summary>
	/// Backs ActualIntervalChangeRef and holds the string for the actualIntervalChange event, which
	/// the metadata tags as an EventRef.
	/// </summary>
	private string _ActualIntervalChange;

	/// <summary>
	/// This is the same string that Register uses as the key for both the factory and the map.
	/// </summary>
	public override string Type {
		get {
			return "CategoryAngleAxis";
		}
	}

	public CategoryAngleAxisDescription()
		: base () {

	}


	[System.Runtime.CompilerServices.ClientNameAttribute("startAngleOffset")]
	public double StartAngleOffset {
		get {
			return _startAngleOffset;
		}
		set {
			_startAngleOffset = value;
			MarkDirty("StartAngleOffset");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("labelMode")]
	public string LabelMode {
		get {
			return _labelMode;
		}
		set {
			_labelMode = value;
			MarkDirty("LabelMode");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("interval")]
	public double Interval {
		get {
			return _interval;
		}
		set {
			_interval = value;
			MarkDirty("Interval");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("actualInterval")]
	public double ActualInterval {
		get {
			return _actualInterval;
		}
		set {
			_actualInterval = value;
			MarkDirty("ActualInterval");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("minorInterval")]
	public double MinorInterval {
		get {
			return _minorInterval;
		}
		set {
			_minorInterval = value;
			MarkDirty("MinorInterval");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("actualMinorInterval")]
	public double ActualMinorInterval {
		get {
			return _actualMinorInterval;
		}
		set {
			_actualMinorInterval = value;
			MarkDirty("ActualMinorInterval");
		}
	}


	[System.Runtime.CompilerServices.NativePropertyAttribute]
	[System.Runtime.CompilerServices.ClientNameAttribute("actualIntervalChangeRef")]
	public string ActualIntervalChangeRef {
		get {
			return _ActualIntervalChange;
		}
		set {
			_ActualIntervalChange = value;
			MarkDirty("ActualIntervalChangeRef");
		}
	}


}

public class CategoryAngleAxisDescriptionMetadata {

	private static Dictionary<string, string> _metadata;
	/// <summary>
	/// Unlike the callout metadata, no dependent types are registered after MarkSeen here, so the
	/// early return only skips the marking step.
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
		
	}
	
	internal static void FillMetadata (Dictionary<string, string> metadata) {
		// Base entries are written first, so any key below with the same name replaces the
		// inherited tag; with the Dictionary indexer, the later write wins.
		CategoryAxisBaseDescriptionMetadata.FillMetadata(metadata);
		metadata["StartAngleOffset"] = "Number:double";
		// LabelMode is a plain string on the description. The @names key next to it lists three
		// names, separated by semicolons, for its AxisAngleLabelMode type.
		metadata["LabelMode"] = "ExportedType:string:AxisAngleLabelMode";
		metadata["LabelMode@names"] = "Auto;Center;ClosestPoint";
		metadata["Interval"] = "Number:double";
		metadata["ActualInterval"] = "Number:double";
		metadata["MinorInterval"] = "Number:double";
		metadata["ActualMinorInterval"] = "Number:double";
		metadata["ActualIntervalChangeRef"] = "EventRef::actualIntervalChange";
	}
	
	public static void Register(TypeDescriptionContext context) {

		EnsureMetadata(context);
		
		// The factory key and the map key are the same string, and both match the Type property.
		context.RegisterDescriptionConstructor("CategoryAngleAxis", () => {
			return new CategoryAngleAxisDescription();
		});
		context.Register("CategoryAngleAxis", _metadata);
		
	}
}

[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class CategoryAngleAxisDescriptionModule {

	/// <summary>
	/// Only forwards to the metadata Register method.
	/// </summary>
	public static void Register(TypeDescriptionContext context) {
		 CategoryAngleAxisDescriptionMetadata.Register(context);
	}

	
}
}
