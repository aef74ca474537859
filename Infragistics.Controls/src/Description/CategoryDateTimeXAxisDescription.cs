/*
 * Describes a category date-time X axis built on TimeAxisBaseDescription. It has a label-spacing
 * flag, a display type, four interval values held as long, and two event references. Every setter
 * stores its value and calls MarkDirty with the property name. The metadata class copies the
 * time-axis entries first, then adds tags whose number type matches each property (Number:long for
 * the intervals). It registers a factory and the map under "CategoryDateTimeXAxis". The module
 * class simply forwards to that Register method.
 */
using System;
using System.Collections.Generic;



using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description{
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public  class CategoryDateTimeXAxisDescription : TimeAxisBaseDescription {

	private bool _unevenlySpacedLabels;
	private string _displayType;
	/// <summary>
	/// The intervals here are long, unlike the double intervals on CategoryAngleAxisDescription.
	/// Their metadata tags say Number:long to match, so changing a property's type means changing
	/// its tag too.
	/// </summary>
	private long _interval;
	private long _actualInterval;
	private long _minorInterval;
	private long _actualMinorInterval;
	/// <summary>
	/// Backs ActualIntervalChangeRef, tagged EventRef::actualIntervalChange.
	/// </summary>
	private string _ActualIntervalChange;
	/// <summary>
	/// Backs ActualMinorIntervalChangeRef, tagged EventRef::actualMinorIntervalChange.
	/// </summary>
	private string _ActualMinorIntervalChange;

	public override string Type {
		get {
			return "CategoryDateTimeXAxis";
		}
	}

	public CategoryDateTimeXAxisDescription()
		: base () {

	}


	[System.Runtime.CompilerServices.ClientNameAttribute("unevenlySpacedLabels")]
	public bool UnevenlySpacedLabels {
		get {
			return _unevenlySpacedLabels;
		}
		set {
			_unevenlySpacedLabels = value;
			MarkDirty("UnevenlySpacedLabels");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("displayType")]
	public string DisplayType {
		get {
			return _displayType;
		}
		set {
			_displayType = value;
			MarkDirty("DisplayType");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("interval")]
	public long Interval {
		get {
			return _interval;
		}
		set {
			_interval = value;
			MarkDirty("Interval");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("actualInterval")]
	public long ActualInterval {
		get {
			return _actualInterval;
		}
		set {
			_actualInterval = value;
			MarkDirty("ActualInterval");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("minorInterval")]
	public long MinorInterval {
		get {
			return _minorInterval;
		}
		set {
			_minorInterval = value;
			MarkDirty("MinorInterval");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("actualMinorInterval")]
	public long ActualMinorInterval {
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


	[System.Runtime.CompilerServices.NativePropertyAttribute]
	[System.Runtime.CompilerServices.ClientNameAttribute("actualMinorIntervalChangeRef")]
	public string ActualMinorIntervalChangeRef {
		get {
			return _ActualMinorIntervalChange;
		}
		set {
			_ActualMinorIntervalChange = value;
			MarkDirty("ActualMinorIntervalChangeRef");
		}
	}


}

public class CategoryDateTimeXAxisDescriptionMetadata {

	private static Dictionary<string, string> _metadata;
	private static void EnsureMetadata(TypeDescriptionContext context) {
		if (_metadata == null) {
			_metadata = new Dictionary<string, string>();
			FillMetadata(_metadata);	
		}
		
		// When the context already holds this map, the method returns before MarkSeen. No
		// dependent registrations follow in either case.
		if (context.HasMetadata(_metadata)) {
			
			return;
		}
		
		context.MarkSeen(_metadata);
		
	}
	
	internal static void FillMetadata (Dictionary<string, string> metadata) {
		// The time-axis base entries come first, so any same-named key written below replaces
		// them.
		TimeAxisBaseDescriptionMetadata.FillMetadata(metadata);
		metadata["UnevenlySpacedLabels"] = "Boolean";
		metadata["DisplayType"] = "ExportedType:string:TimeAxisDisplayType";
		// Two names for the TimeAxisDisplayType that DisplayType's string stands for.
		metadata["DisplayType@names"] = "Continuous;Discrete";
		metadata["Interval"] = "Number:long";
		metadata["ActualInterval"] = "Number:long";
		metadata["MinorInterval"] = "Number:long";
		metadata["ActualMinorInterval"] = "Number:long";
		metadata["ActualIntervalChangeRef"] = "EventRef::actualIntervalChange";
		metadata["ActualMinorIntervalChangeRef"] = "EventRef::actualMinorIntervalChange";
	}
	
	public static void Register(TypeDescriptionContext context) {

		// Fills _metadata before it is passed to context.Register below.
		EnsureMetadata(context);
		
		context.RegisterDescriptionConstructor("CategoryDateTimeXAxis", () => {
			return new CategoryDateTimeXAxisDescription();
		});
		context.Register("CategoryDateTimeXAxis", _metadata);
		
	}
}

[System.Runtime.CompilerServices.DontObfuscateAttribute]
public class CategoryDateTimeXAxisDescriptionModule {

	public static void Register(TypeDescriptionContext context) {
		 // The outside entry point; it adds nothing beyond the metadata Register method.
		 CategoryDateTimeXAxisDescriptionMetadata.Register(context);
	}

	
}
}
