/*
 * Holds the settings shared by category axes: a data source reference, an item count, gap and
 * overlap sizing, a clustering flag and an items-count-change event reference. Each setter stores
 * its value and calls MarkDirty under the property's name. The class is abstract, and its metadata
 * Register method adds only the map under "CategoryAxisBase", with no factory. Derived metadata
 * classes call FillMetadata directly to inherit these entries, and FillMetadata first pulls in the
 * entries from AxisDescriptionMetadata.
 */
using System;
using System.Collections.Generic;



using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description{
[System.Runtime.CompilerServices.DontHideAttribute]
[System.Runtime.CompilerServices.DontObfuscateAttribute]
public abstract class CategoryAxisBaseDescription : AxisDescription {

	private string _dataSourceRef;
	/// <summary>
	/// An int, tagged Number:int in the metadata, while the sizing values below are doubles.
	/// </summary>
	private int _itemsCount;
	private double _gap;
	private double _maximumGap;
	private double _minimumGapSize;
	private double _overlap;
	private bool _useClusteringMode;
	/// <summary>
	/// Backs ItemsCountChangeRef; the metadata maps it to the itemsCountChange event reference.
	/// </summary>
	private string _ItemsCountChange;

	public override string Type {
		get {
			return "CategoryAxisBase";
		}
	}

	public CategoryAxisBaseDescription()
		: base () {

	}


	[System.Runtime.CompilerServices.ClientNameAttribute("dataSourceRef")]
	public string DataSourceRef {
		get {
			return _dataSourceRef;
		}
		set {
			_dataSourceRef = value;
			MarkDirty("DataSourceRef");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("itemsCount")]
	public int ItemsCount {
		get {
			return _itemsCount;
		}
		set {
			_itemsCount = value;
			MarkDirty("ItemsCount");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("gap")]
	public double Gap {
		get {
			return _gap;
		}
		set {
			_gap = value;
			MarkDirty("Gap");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("maximumGap")]
	public double MaximumGap {
		get {
			return _maximumGap;
		}
		set {
			_maximumGap = value;
			MarkDirty("MaximumGap");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("minimumGapSize")]
	public double MinimumGapSize {
		get {
			return _minimumGapSize;
		}
		set {
			_minimumGapSize = value;
			MarkDirty("MinimumGapSize");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("overlap")]
	public double Overlap {
		get {
			return _overlap;
		}
		set {
			_overlap = value;
			MarkDirty("Overlap");
		}
	}


	[System.Runtime.CompilerServices.ClientNameAttribute("useClusteringMode")]
	public bool UseClusteringMode {
		get {
			return _useClusteringMode;
		}
		set {
			_useClusteringMode = value;
			MarkDirty("UseClusteringMode");
		}
	}


	[System.Runtime.CompilerServices.NativePropertyAttribute]
	[System.Runtime.CompilerServices.ClientNameAttribute("itemsCountChangeRef")]
	public string ItemsCountChangeRef {
		get {
			return _ItemsCountChange;
		}
		set {
			_ItemsCountChange = value;
			MarkDirty("ItemsCountChangeRef");
		}
	}


}

public class CategoryAxisBaseDescriptionMetadata {

	private static Dictionary<string, string> _metadata;
	/// <summary>
	/// This runs last in FillMetadata, so its DataSourceRef tag replaces the one written earlier.
	/// The final map keeps this version, which has no wf: entry and ends in :String, and every
	/// derived map that calls FillMetadata inherits it.
	/// </summary>
	private static void RegisterOtherMetadata (Dictionary<string, string> metadata) {
		metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource)DataRef:String";
	}
	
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
		AxisDescriptionMetadata.FillMetadata(metadata);
		// RegisterOtherMetadata overwrites this entry at the end of this method, so editing only
		// this line leaves the final map unchanged.
		metadata["DataSourceRef"] = "(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
		metadata["ItemsCount"] = "Number:int";
		metadata["Gap"] = "Number:double";
		metadata["MaximumGap"] = "Number:double";
		metadata["MinimumGapSize"] = "Number:double";
		metadata["Overlap"] = "Number:double";
		metadata["UseClusteringMode"] = "Boolean";
		metadata["ItemsCountChangeRef"] = "EventRef::itemsCountChange";
		RegisterOtherMetadata(metadata);
	}
	
	public static void Register(TypeDescriptionContext context) {

		EnsureMetadata(context);
		
		// Registers the map but no constructor, which fits an abstract class that cannot be
		// created directly.
		context.Register("CategoryAxisBase", _metadata);
		
	}
}
}
