/*
 * Describes a checkbox list control as plain settable values: data binding, selection keys, a
 * search box, checkbox and scrollbar colours, fonts, theme, density and two event references.
 * CheckboxListDescription keeps each value in a private field and, on every set, passes the
 * property's name to MarkDirty. CheckboxListDescriptionMetadata maps those same names to type tags
 * and registers a factory and the tags under "CheckboxList". The first time a context is seen, it
 * also registers the metadata for the CheckedChangedEventArgs and
 * SelectAllCheckboxChangedEventArgs descriptions. Renaming a property means changing its MarkDirty
 * string and its metadata key together.
 */
using Infragistics.Controls.Description;

using System;
using System.Collections.Generic;



namespace Infragistics.Controls.Description
{
	#region Class: CheckboxListDescription
	/// <summary>
	/// Each value keeps its C# default until a setter runs: null for the strings and arrays, false
	/// for the three flags, 0 for RowHeight and 0.0 for both font sizes.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class CheckboxListDescription : Description
	{
		/// <summary>
		/// Keys hands back this same array reference. Writing into its elements does not go through
		/// the setter, so MarkDirty is not called for such edits.
		/// </summary>
		private PrimaryKeyValueDescription[] _keys;

	    /// <summary>
	    /// Tagged "Array:string" in the metadata. As with Keys, the caller's array is stored and
	    /// returned as is, so element edits skip MarkDirty.
	    /// </summary>
	    private string[] _primaryKey;

	    /// <summary>
	    /// A reference string rather than the data itself. Its metadata tag is DataRef, with the
	    /// per-target member name ItemsSource for the w, xam and wf keys.
	    /// </summary>
	    private string _dataSourceRef;

	    private string _dataMemberPath;

	    private string _selectedMemberPath;

	    private string _filterPlaceholderText;

	    /// <summary>
	    /// Stored as a plain string. The metadata ties it to InputGroupDisplayType, and its
	    /// "SearchInputType@names" entry lists four names: Line, Box, Border and Search. The setter
	    /// does not check the value against them.
	    /// </summary>
	    private string _searchInputType;

	    /// <summary>
	    /// Tagged "Number:int" in the metadata; it is 0 until the setter runs.
	    /// </summary>
	    private int _rowHeight;

	    /// <summary>
	    /// The four cell font fields are set separately. Each of their metadata entries names
	    /// cellTextStyle for the web key, with a different transform per field: FontFamily,
	    /// FontSize, FontStyle and FontWeight.
	    /// </summary>
	    private string _cellFontFamily;

	    private double _cellFontSize;

	    private string _cellFontStyle;

	    private string _cellFontWeight;

	    /// <summary>
	    /// Held as a string whose metadata names are "Selected;DeSelected", which gives two values.
	    /// The setter does not check against them.
	    /// </summary>
	    private string _indexType;

	    /// <summary>
	    /// The names listed for BaseControlTheme run to seven, from Default through RevealDark. The
	    /// same list appears in ColumnChooserDescriptionMetadata.
	    /// </summary>
	    private string _baseTheme;

	    /// <summary>
	    /// Tagged ControlDisplayDensity, with four names: Auto, Comfortable, Cosy and Compact.
	    /// </summary>
	    private string _density;

	    /// <summary>
	    /// Colour fields like this one are strings here but are tagged "Brush" in the metadata.
	    /// </summary>
	    private string _searchIconColor;

	    private string _searchBackgroundColor;

	    private string _searchTextColor;

	    private string _searchBorderColor;

	    /// <summary>
	    /// The search font fields mirror the cell ones, with searchTextStyle as the web entry.
	    /// </summary>
	    private string _searchFontFamily;

	    private double _searchFontSize;

	    private string _searchFontStyle;

	    private string _searchFontWeight;

	    private string _checkboxTickColor;

	    private string _checkboxCheckedBackgroundColor;

	    private string _checkboxUncheckedBackgroundColor;

	    private string _checkboxCheckedBorderColor;

	    private string _checkboxUncheckedBorderColor;

	    /// <summary>
	    /// The names for ScrollbarStyle are Default, Fading and Thin.
	    /// </summary>
	    private string _scrollbarStyle;

	    private string _scrollbarBackground;

	    private string _selectAllCaption;

	    private string _selectAllCaptionTextColor;

	    /// <summary>
	    /// Has its own field and setter; nothing in this class copies SelectAllCaptionTextColor
	    /// into it or back.
	    /// </summary>
	    private string _actualSelectAllCaptionTextColor;

	    private bool _showSelectAll;

	    private string _backgroundColor;

	    private string _textColor;

	    private bool _showFilter;

	    private bool _isRowHoverEnabled;

		/// <summary>
		/// These two fields lack the "Ref" of their properties. MarkDirty and the metadata use the
		/// property names CheckedChangedRef and SelectAllCheckboxChangedRef.
		/// </summary>
		private string _checkedChanged;
	    private string _selectAllCheckboxChanged;

	    /// <summary>
	    /// Returns the constant "CheckboxList", the same name that
	    /// CheckboxListDescriptionMetadata.Register uses for the factory and the metadata, so keep
	    /// both in step.
	    /// </summary>
	    public virtual string Type
	    {
		    get
		    {
		        return "CheckboxList";
		    }
	    }

		/// <summary>
		/// The registered factory lambda calls this constructor. It sets nothing, so a new instance
		/// has every field at its default.
		/// </summary>
		public CheckboxListDescription() { }

		/// <summary>
		/// Gets or sets the keys.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("keys")]
		public PrimaryKeyValueDescription[] Keys 
		{
			get
			{
				return this._keys;
			}
			set
			{
				// The field is written before MarkDirty runs, so by the time MarkDirty receives
				// "Keys" the getter already returns the new array.
				this._keys = value;
				this.MarkDirty("Keys");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("primaryKey")]
		public string[] PrimaryKey 
		{
			get
			{
				return this._primaryKey;
			}
			set
			{
				this._primaryKey = value;
				// As in every setter here, MarkDirty runs even when the new value equals the old
				// one.
				this.MarkDirty("PrimaryKey");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("dataSourceRef")]
		public string DataSourceRef 
		{
			get
			{
				return this._dataSourceRef;
			}
			set
			{
				// There is no check that the string is non-empty; null is stored as given.
				this._dataSourceRef = value;
				this.MarkDirty("DataSourceRef");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("dataMemberPath")]
		public string DataMemberPath 
		{
			get
			{
				return this._dataMemberPath;
			}
			set
			{
				this._dataMemberPath = value;
				this.MarkDirty("DataMemberPath");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("selectedMemberPath")]
		public string SelectedMemberPath 
		{
			get
			{
				return this._selectedMemberPath;
			}
			set
			{
				this._selectedMemberPath = value;
				this.MarkDirty("SelectedMemberPath");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("filterPlaceholderText")]
		public string FilterPlaceholderText 
		{
			get
			{
				return this._filterPlaceholderText;
			}
			set
			{
				this._filterPlaceholderText = value;
				this.MarkDirty("FilterPlaceholderText");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("searchInputType")]
		public string SearchInputType 
		{
			get
			{
				return this._searchInputType;
			}
			set
			{
				this._searchInputType = value;
				this.MarkDirty("SearchInputType");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("rowHeight")]
		public int RowHeight 
		{
			get
			{
				return this._rowHeight;
			}
			set
			{
				// Any int is stored, zero and negative included; no range check happens here.
				this._rowHeight = value;
				this.MarkDirty("RowHeight");
			}
		}

		[System.Runtime.CompilerServices.NativePropertyAttribute]
		[System.Runtime.CompilerServices.ClientNameAttribute("cellFontFamily")]
		public string CellFontFamily 
		{
			get
			{
				return this._cellFontFamily;
			}
			set
			{
				this._cellFontFamily = value;
				this.MarkDirty("CellFontFamily");
			}
		}

		[System.Runtime.CompilerServices.NativePropertyAttribute]
		[System.Runtime.CompilerServices.ClientNameAttribute("cellFontSize")]
		public double CellFontSize 
		{
			get
			{
				return this._cellFontSize;
			}
			set
			{
				// Any double is stored unchanged, NaN or negative included.
				this._cellFontSize = value;
				this.MarkDirty("CellFontSize");
			}
		}

		[System.Runtime.CompilerServices.NativePropertyAttribute]
		[System.Runtime.CompilerServices.ClientNameAttribute("cellFontStyle")]
		public string CellFontStyle 
		{
			get
			{
				return this._cellFontStyle;
			}
			set
			{
				this._cellFontStyle = value;
				this.MarkDirty("CellFontStyle");
			}
		}

		[System.Runtime.CompilerServices.NativePropertyAttribute]
		[System.Runtime.CompilerServices.ClientNameAttribute("cellFontWeight")]
		public string CellFontWeight 
		{
			get
			{
				return this._cellFontWeight;
			}
			set
			{
				this._cellFontWeight = value;
				this.MarkDirty("CellFontWeight");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("indexType")]
		public string IndexType 
		{
			get
			{
				return this._indexType;
			}
			set
			{
				this._indexType = value;
				this.MarkDirty("IndexType");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("baseTheme")]
		public string BaseTheme 
		{
			get
			{
				return this._baseTheme;
			}
			set
			{
				this._baseTheme = value;
				this.MarkDirty("BaseTheme");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("density")]
		public string Density 
		{
			get
			{
				return this._density;
			}
			set
			{
				this._density = value;
				this.MarkDirty("Density");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("searchIconColor")]
		public string SearchIconColor 
		{
			get
			{
				return this._searchIconColor;
			}
			set
			{
				this._searchIconColor = value;
				this.MarkDirty("SearchIconColor");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("searchBackgroundColor")]
		public string SearchBackgroundColor 
		{
			get
			{
				return this._searchBackgroundColor;
			}
			set
			{
				this._searchBackgroundColor = value;
				this.MarkDirty("SearchBackgroundColor");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("searchTextColor")]
		public string SearchTextColor 
		{
			get
			{
				return this._searchTextColor;
			}
			set
			{
				this._searchTextColor = value;
				this.MarkDirty("SearchTextColor");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("searchBorderColor")]
		public string SearchBorderColor 
		{
			get
			{
				return this._searchBorderColor;
			}
			set
			{
				this._searchBorderColor = value;
				this.MarkDirty("SearchBorderColor");
			}
		}

		[System.Runtime.CompilerServices.NativePropertyAttribute]
		[System.Runtime.CompilerServices.ClientNameAttribute("searchFontFamily")]
		public string SearchFontFamily 
		{
			get
			{
				return this._searchFontFamily;
			}
			set
			{
				this._searchFontFamily = value;
				this.MarkDirty("SearchFontFamily");
			}
		}

		[System.Runtime.CompilerServices.NativePropertyAttribute]
		[System.Runtime.CompilerServices.ClientNameAttribute("searchFontSize")]
		public double SearchFontSize 
		{
			get
			{
				return this._searchFontSize;
			}
			set
			{
				this._searchFontSize = value;
				this.MarkDirty("SearchFontSize");
			}
		}

		[System.Runtime.CompilerServices.NativePropertyAttribute]
		[System.Runtime.CompilerServices.ClientNameAttribute("searchFontStyle")]
		public string SearchFontStyle 
		{
			get
			{
				return this._searchFontStyle;
			}
			set
			{
				this._searchFontStyle = value;
				this.MarkDirty("SearchFontStyle");
			}
		}

		[System.Runtime.CompilerServices.NativePropertyAttribute]
		[System.Runtime.CompilerServices.ClientNameAttribute("searchFontWeight")]
		public string SearchFontWeight 
		{
			get
			{
				return this._searchFontWeight;
			}
			set
			{
				this._searchFontWeight = value;
				this.MarkDirty("SearchFontWeight");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("checkboxTickColor")]
		public string CheckboxTickColor 
		{
			get
			{
				return this._checkboxTickColor;
			}
			set
			{
				this._checkboxTickColor = value;
				this.MarkDirty("CheckboxTickColor");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("checkboxCheckedBackgroundColor")]
		public string CheckboxCheckedBackgroundColor 
		{
			get
			{
				return this._checkboxCheckedBackgroundColor;
			}
			set
			{
				this._checkboxCheckedBackgroundColor = value;
				this.MarkDirty("CheckboxCheckedBackgroundColor");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("checkboxUncheckedBackgroundColor")]
		public string CheckboxUncheckedBackgroundColor 
		{
			get
			{
				return this._checkboxUncheckedBackgroundColor;
			}
			set
			{
				this._checkboxUncheckedBackgroundColor = value;
				this.MarkDirty("CheckboxUncheckedBackgroundColor");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("checkboxCheckedBorderColor")]
		public string CheckboxCheckedBorderColor 
		{
			get
			{
				return this._checkboxCheckedBorderColor;
			}
			set
			{
				this._checkboxCheckedBorderColor = value;
				this.MarkDirty("CheckboxCheckedBorderColor");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("checkboxUncheckedBorderColor")]
		public string CheckboxUncheckedBorderColor 
		{
			get
			{
				return this._checkboxUncheckedBorderColor;
			}
			set
			{
				this._checkboxUncheckedBorderColor = value;
				this.MarkDirty("CheckboxUncheckedBorderColor");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("scrollbarStyle")]
		public string ScrollbarStyle 
		{
			get
			{
				return this._scrollbarStyle;
			}
			set
			{
				this._scrollbarStyle = value;
				this.MarkDirty("ScrollbarStyle");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("scrollbarBackground")]
		public string ScrollbarBackground 
		{
			get
			{
				return this._scrollbarBackground;
			}
			set
			{
				this._scrollbarBackground = value;
				this.MarkDirty("ScrollbarBackground");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("selectAllCaption")]
		public string SelectAllCaption 
		{
			get
			{
				return this._selectAllCaption;
			}
			set
			{
				this._selectAllCaption = value;
				this.MarkDirty("SelectAllCaption");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("selectAllCaptionTextColor")]
		public string SelectAllCaptionTextColor 
		{
			get
			{
				return this._selectAllCaptionTextColor;
			}
			set
			{
				this._selectAllCaptionTextColor = value;
				this.MarkDirty("SelectAllCaptionTextColor");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("actualSelectAllCaptionTextColor")]
		public string ActualSelectAllCaptionTextColor 
		{
			get
			{
				return this._actualSelectAllCaptionTextColor;
			}
			set
			{
				this._actualSelectAllCaptionTextColor = value;
				this.MarkDirty("ActualSelectAllCaptionTextColor");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("showSelectAll")]
		public bool ShowSelectAll 
		{
			get
			{
				return this._showSelectAll;
			}
			set
			{
				this._showSelectAll = value;
				this.MarkDirty("ShowSelectAll");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("backgroundColor")]
		public string BackgroundColor 
		{
			get
			{
				return this._backgroundColor;
			}
			set
			{
				this._backgroundColor = value;
				this.MarkDirty("BackgroundColor");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("textColor")]
		public string TextColor 
		{
			get
			{
				return this._textColor;
			}
			set
			{
				this._textColor = value;
				this.MarkDirty("TextColor");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("showFilter")]
		public bool ShowFilter 
		{
			get
			{
				return this._showFilter;
			}
			set
			{
				this._showFilter = value;
				this.MarkDirty("ShowFilter");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("isRowHoverEnabled")]
		public bool IsRowHoverEnabled 
		{
			get
			{
				return this._isRowHoverEnabled;
			}
			set
			{
				this._isRowHoverEnabled = value;
				this.MarkDirty("IsRowHoverEnabled");
			}
		}

		/// <summary>
		/// Gets or sets the checkedChangedRef.
		/// </summary>
		[System.Runtime.CompilerServices.NativePropertyAttribute]
		[System.Runtime.CompilerServices.ClientNameAttribute("checkedChangedRef")]
	    public string CheckedChangedRef
		{
	        get
	        {
	            return this._checkedChanged;
	        }
			set
			{
				// Stores the reference string in _checkedChanged. The metadata tags this property
				// "EventRef::checkedChanged".
				this._checkedChanged = value;
				this.MarkDirty("CheckedChangedRef");
			}
		}

		/// <summary>
		/// Gets or sets the selectAllCheckboxChangedRef.
		/// </summary>
		[System.Runtime.CompilerServices.NativePropertyAttribute]
		[System.Runtime.CompilerServices.ClientNameAttribute("selectAllCheckboxChangedRef")]
	    public string SelectAllCheckboxChangedRef
		{
	        get
	        {
	            return this._selectAllCheckboxChanged;
	        }
			set
			{
				// Follows the same pattern: the field is _selectAllCheckboxChanged and the
				// metadata tag is "EventRef::selectAllCheckboxChanged".
				this._selectAllCheckboxChanged = value;
				this.MarkDirty("SelectAllCheckboxChangedRef");
			}
		}
	}
    #endregion // CheckboxListDescription

    #region Class: CheckboxListDescriptionMetadata
    /// <summary>
    /// Holds the name-to-type-tag map for CheckboxList in a static field shared by all contexts,
    /// and wires that map and a factory into a TypeDescriptionContext.
    /// </summary>
    public class CheckboxListDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		/// <summary>
		/// Builds the map on the first call. On the first pass for a given context it marks the map
		/// seen and registers the two event-argument descriptions. Later passes for that context
		/// return early.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// Because of the null check, FillMetadata runs once per process, and every later
			// context reuses the same dictionary.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				CheckboxListDescriptionMetadata.FillMetadata(_metadata);
			}

			// This early return is what keeps the nested Register calls below from running again
			// for a context that already reports this map.
			if (context.HasMetadata(_metadata))
				return;
			else
				context.MarkSeen(_metadata);
				
			// These calls run after MarkSeen, so any path that reaches this EnsureMetadata again
			// for the same context returns early instead of repeating them.
			CheckedChangedEventArgsDescriptionMetadata.Register(context);
			SelectAllCheckboxChangedEventArgsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// The Keys tag is colon-separated: Collection, then PrimaryKeyValue,
			// GridSelectedKeysCollection and PrimaryKeyValue again.
			metadata["Keys"] = @"Collection:PrimaryKeyValue:GridSelectedKeysCollection:PrimaryKeyValue";
			metadata["PrimaryKey"] = @"Array:string";
			// A parenthesized prefix lists comma-separated key:name pairs before the type tag;
			// here w, xam and wf all give ItemsSource.
			metadata["DataSourceRef"] = @"(w:ItemsSource,xam:ItemsSource,wf:ItemsSource)DataRef::object";
			metadata["DataMemberPath"] = @"String";
			metadata["SelectedMemberPath"] = @"String";
			metadata["FilterPlaceholderText"] = @"String";
			metadata["SearchInputType"] = @"ExportedType:string:InputGroupDisplayType";
			// Split on ';', this yields four names: Line, Box, Border and Search.
			metadata["SearchInputType@names"] = "Line;Box;Border;Search";
			metadata["RowHeight"] = @"Number:int";
			// A name followed by "/FontFamilyTransform" pairs the target member with a transform.
			// The web key points at cellTextStyle rather than CellFontFamily.
			metadata["CellFontFamily"] = @"(w:CellFontFamily/FontFamilyTransform,xam:CellFontFamily,wf:CellFontFamily,web:cellTextStyle/FontFamilyTransform)String";
			metadata["CellFontSize"] = @"(w:CellFontSize,xam:CellFontSize,wf:CellFontSize,web:cellTextStyle/FontSizeTransform)Number:double";
			metadata["CellFontStyle"] = @"(w:CellFontStyle/FontStyleTransform,xam:CellFontFamily/FontStyleTransform,wf:CellFontFamily/FontStyleTransform,web:cellTextStyle/FontStyleTransform)String";
			metadata["CellFontWeight"] = @"(w:CellFontWeight/FontWeightTransform,xam:CellFontFamily/FontWeightTransform,wf:CellFontFamily/FontWeightTransform,web:cellTextStyle/FontWeightTransform)String";
			metadata["IndexType"] = @"ExportedType:string:CheckboxListIndexType";
			metadata["IndexType@names"] = "Selected;DeSelected";
			metadata["BaseTheme"] = @"ExportedType:string:BaseControlTheme";
			metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
			metadata["Density"] = @"ExportedType:string:ControlDisplayDensity";
			metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact";
			metadata["SearchIconColor"] = @"Brush";
			metadata["SearchBackgroundColor"] = @"Brush";
			metadata["SearchTextColor"] = @"Brush";
			metadata["SearchBorderColor"] = @"Brush";
			metadata["SearchFontFamily"] = @"(w:SearchFontFamily/FontFamilyTransform,xam:SearchFontFamily,wf:SearchFontFamily,web:searchTextStyle/FontFamilyTransform)String";
			metadata["SearchFontSize"] = @"(w:SearchFontSize,xam:SearchFontSize,wf:SearchFontSize,web:searchTextStyle/FontSizeTransform)Number:double";
			metadata["SearchFontStyle"] = @"(w:SearchFontStyle/FontStyleTransform,xam:SearchFontFamily/FontStyleTransform,wf:SearchFontFamily/FontStyleTransform,web:searchTextStyle/FontStyleTransform)String";
			metadata["SearchFontWeight"] = @"(w:SearchFontWeight/FontWeightTransform,xam:SearchFontFamily/FontWeightTransform,wf:SearchFontFamily/FontWeightTransform,web:searchTextStyle/FontWeightTransform)String";
			metadata["CheckboxTickColor"] = @"Brush";
			metadata["CheckboxCheckedBackgroundColor"] = @"Brush";
			metadata["CheckboxUncheckedBackgroundColor"] = @"Brush";
			metadata["CheckboxCheckedBorderColor"] = @"Brush";
			metadata["CheckboxUncheckedBorderColor"] = @"Brush";
			metadata["ScrollbarStyle"] = @"ExportedType:string:ScrollbarStyle";
			metadata["ScrollbarStyle@names"] = "Default;Fading;Thin";
			metadata["ScrollbarBackground"] = @"Brush";
			metadata["SelectAllCaption"] = @"String";
			metadata["SelectAllCaptionTextColor"] = @"Brush";
			metadata["ActualSelectAllCaptionTextColor"] = @"Brush";
			metadata["ShowSelectAll"] = @"Boolean";
			metadata["BackgroundColor"] = @"Brush";
			metadata["TextColor"] = @"Brush";
			metadata["ShowFilter"] = @"Boolean";
			metadata["IsRowHoverEnabled"] = @"Boolean";
			// EventRef tags end in the lower camel event name after "::", which differs from the
			// property name CheckedChangedRef.
			metadata["CheckedChangedRef"] = @"EventRef::checkedChanged";
			metadata["SelectAllCheckboxChangedRef"] = @"EventRef::selectAllCheckboxChanged";
			}

        /// <summary>
        /// Registers this description module with the context.
        /// </summary>
        /// <param name="context"></param>
        public static void Register(TypeDescriptionContext context)
        {
            // EnsureMetadata must come first: until it has run once, _metadata is null and
            // Register below would receive null.
            CheckboxListDescriptionMetadata.EnsureMetadata(context);
            // The lambda builds a new CheckboxListDescription on each call.
            context.RegisterDescriptionConstructor("CheckboxList", () => { return new CheckboxListDescription(); });
            // Passes the shared static dictionary itself, the same object given to every context.
            context.Register("CheckboxList", _metadata);
        }
	}
    #endregion // CheckboxListDescriptionMetadata
}
