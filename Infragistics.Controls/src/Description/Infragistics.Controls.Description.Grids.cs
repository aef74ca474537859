/*
 * Describes grid column features (grouping, pinning, hidden/pinned change events, moving and
 * resizing separators, column summaries and combo-box columns) as property bags that a
 * TypeDescriptionContext can build by type name. Each Description class stores plain values, and
 * every setter reports the changed property name through MarkDirty. Each matching Metadata class
 * fills one static dictionary of property-type strings, once per process, and Register hands the
 * context a constructor lambda plus that dictionary under the same name the description's Type
 * returns. Module classes are the entry points that call one or more Metadata.Register methods in
 * a fixed order.
 */
using Infragistics;
namespace Infragistics.Controls.Description
{
	
	/// <summary>
	/// Groups the registrations for column template contexts and template containers so one call
	/// covers them all; they run in the order written, and each callee does its own work on the
	/// shared context.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class ColumnDependenciesDescriptionModule  {
		/// <summary>
		/// A second call on the same context reaches the same four callees again.
		/// </summary>
		public static void Register (TypeDescriptionContext context)
		{
			WebSummaryTemplateContextDescriptionMetadata.Register(context);
			WebCellTemplateContextDescriptionMetadata.Register(context);
			WebColumnTemplateContextDescriptionMetadata.Register(context);
			TemplateContainerDescriptionModule.Register(context);
		}
	}

	/// <summary>
	/// Holds the settings of the column-grouping element; the context creates it through the lambda
	/// that ColumnGroupingDescriptionMetadata.Register installs under "ColumnGrouping".
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class ColumnGroupingDescription : Description
	{
		/// <summary>
		/// Returns the same literal that the metadata class registers, so a description and its
		/// metadata can be matched by name.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "ColumnGrouping";
			}
		}

		/// <summary>
		/// Backing field; stays null until the property is set.
		/// </summary>
		private string _targetGridRef;

		/// <summary>
		/// Kept as a string, although the metadata types this key as a DataRef to an object.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("targetGridRef")]
		public string TargetGridRef
		{
			// Every setter follows this pattern: store the value, then call MarkDirty with the C#
			// property name, which is also the key used in the metadata dictionary. There is no
			// equality check, so setting the current value again still marks the property dirty.
			set
			{
				this._targetGridRef = value;
				this.MarkDirty("TargetGridRef");
			}
			get
			{
				return this._targetGridRef;
			}
		}

		private string _baseTheme;

		/// <summary>
		/// Holds one of the names listed under "BaseTheme@names" in the metadata, stored as a plain
		/// string; nothing here checks that the value is one of them.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("baseTheme")]
		public string BaseTheme
		{
			set
			{
				this._baseTheme = value;
				this.MarkDirty("BaseTheme");
			}
			get
			{
				return this._baseTheme;
			}
		}

		private string _density;

		/// <summary>
		/// Same pattern as BaseTheme: a string restricted only by the "Density@names" list in the
		/// metadata, with no check in this setter.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("density")]
		public string Density
		{
			set
			{
				this._density = value;
				this.MarkDirty("Density");
			}
			get
			{
				return this._density;
			}
		}

		private string _title;

		[System.Runtime.CompilerServices.ClientNameAttribute("title")]
		public string Title
		{
			set
			{
				this._title = value;
				this.MarkDirty("Title");
			}
			get
			{
				return this._title;
			}
		}

		private string _titleColor;

		[System.Runtime.CompilerServices.ClientNameAttribute("titleColor")]
		public string TitleColor
		{
			set
			{
				this._titleColor = value;
				this.MarkDirty("TitleColor");
			}
			get
			{
				return this._titleColor;
			}
		}

		private string _columnGroupTitleFontFamily;

		/// <summary>
		/// The metadata entry for this key routes the value to a different target property or
		/// transform on each platform prefix, and on the web it goes into a textStyle through
		/// FontFamilyTransform.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("columnGroupTitleFontFamily")]
		[System.Runtime.CompilerServices.NativePropertyAttribute()]
		public string ColumnGroupTitleFontFamily
		{
			set
			{
				this._columnGroupTitleFontFamily = value;
				this.MarkDirty("ColumnGroupTitleFontFamily");
			}
			get
			{
				return this._columnGroupTitleFontFamily;
			}
		}

		private double _columnGroupTitleFontSize;

		/// <summary>
		/// A double, so it reads 0 until set; the description cannot tell an explicit 0 from an
		/// unset size except through the dirty mark.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("columnGroupTitleFontSize")]
		[System.Runtime.CompilerServices.NativePropertyAttribute()]
		public double ColumnGroupTitleFontSize
		{
			set
			{
				this._columnGroupTitleFontSize = value;
				this.MarkDirty("ColumnGroupTitleFontSize");
			}
			get
			{
				return this._columnGroupTitleFontSize;
			}
		}

		private string _columnGroupTitleFontStyle;

		[System.Runtime.CompilerServices.ClientNameAttribute("columnGroupTitleFontStyle")]
		[System.Runtime.CompilerServices.NativePropertyAttribute()]
		public string ColumnGroupTitleFontStyle
		{
			set
			{
				this._columnGroupTitleFontStyle = value;
				this.MarkDirty("ColumnGroupTitleFontStyle");
			}
			get
			{
				return this._columnGroupTitleFontStyle;
			}
		}

		private string _columnGroupTitleFontWeight;

		[System.Runtime.CompilerServices.ClientNameAttribute("columnGroupTitleFontWeight")]
		[System.Runtime.CompilerServices.NativePropertyAttribute()]
		public string ColumnGroupTitleFontWeight
		{
			set
			{
				this._columnGroupTitleFontWeight = value;
				this.MarkDirty("ColumnGroupTitleFontWeight");
			}
			get
			{
				return this._columnGroupTitleFontWeight;
			}
		}

		private string _textColor;

		[System.Runtime.CompilerServices.ClientNameAttribute("textColor")]
		public string TextColor
		{
			set
			{
				this._textColor = value;
				this.MarkDirty("TextColor");
			}
			get
			{
				return this._textColor;
			}
		}

		private string _iconColor;

		[System.Runtime.CompilerServices.ClientNameAttribute("iconColor")]
		public string IconColor
		{
			set
			{
				this._iconColor = value;
				this.MarkDirty("IconColor");
			}
			get
			{
				return this._iconColor;
			}
		}

		private string _itemBackgroundColor;

		[System.Runtime.CompilerServices.ClientNameAttribute("itemBackgroundColor")]
		public string ItemBackgroundColor
		{
			set
			{
				this._itemBackgroundColor = value;
				this.MarkDirty("ItemBackgroundColor");
			}
			get
			{
				return this._itemBackgroundColor;
			}
		}

		private string _itemHoverBackgroundColor;

		[System.Runtime.CompilerServices.ClientNameAttribute("itemHoverBackgroundColor")]
		public string ItemHoverBackgroundColor
		{
			set
			{
				this._itemHoverBackgroundColor = value;
				this.MarkDirty("ItemHoverBackgroundColor");
			}
			get
			{
				return this._itemHoverBackgroundColor;
			}
		}

		private string _backgroundColor;

		[System.Runtime.CompilerServices.ClientNameAttribute("backgroundColor")]
		public string BackgroundColor
		{
			set
			{
				this._backgroundColor = value;
				this.MarkDirty("BackgroundColor");
			}
			get
			{
				return this._backgroundColor;
			}
		}
	}

	/// <summary>
	/// Builds and registers the property-type table for "ColumnGrouping"; the static dictionary is
	/// shared by every context that registers this type.
	/// </summary>
	public class ColumnGroupingDescriptionMetadata
	{
		/// <summary>
		/// Null until the first EnsureMetadata call, then filled once and reused for the rest of
		/// the process.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		/// <summary>
		/// Creates the table on first use, then asks the context whether it already holds it. If
		/// so, it returns at once; otherwise it marks the table as seen on that context. The table
		/// is built even when the context has already seen it.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// The null check is not locked, so two threads registering at the same time could both
			// build a table.
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			// The early return skips MarkSeen, which is also where subclasses of this pattern
			// register their dependent types, so those are only reached on a context that has not
			// seen this table.
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
		}

		/// <summary>
		/// Writes one entry per property, keyed by the same name the setter passes to MarkDirty.
		/// Assigning through the indexer means a key written twice keeps the later value.
		/// </summary>
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// The parenthesised prefix lists per-platform target names (w, wf) before the value
			// type after it.
			metadata["TargetGridRef"] = "(w:TargetGrid,wf:TargetGrid)DataRef::object";
			metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
			// Names are separated by semicolons; keys ending in "@names" go with the base key of
			// the same name and list its allowed string values.
			metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
			metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
			metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact";
			metadata["Title"] = "String";
			metadata["TitleColor"] = "Brush";
			// In this entry the xam and wf prefixes map straight to the same-named property, while
			// w and web go through FontFamilyTransform.
			metadata["ColumnGroupTitleFontFamily"] = "(w:ColumnGroupTitleFontFamily/FontFamilyTransform,xam:ColumnGroupTitleFontFamily,wf:ColumnGroupTitleFontFamily,web:textStyle/FontFamilyTransform)String";
			metadata["ColumnGroupTitleFontSize"] = "(w:ColumnGroupTitleFontSize,xam:ColumnGroupTitleFontSize,wf:ColumnGroupTitleFontSize,web:textStyle/FontSizeTransform)Number:double";
			// The xam and wf targets here name ColumnGroupTitleFontFamily with a
			// FontStyleTransform, not ColumnGroupTitleFontStyle; the w target uses the style
			// property itself.
			metadata["ColumnGroupTitleFontStyle"] = "(w:ColumnGroupTitleFontStyle/FontStyleTransform,xam:ColumnGroupTitleFontFamily/FontStyleTransform,wf:ColumnGroupTitleFontFamily/FontStyleTransform,web:textStyle/FontStyleTransform)String";
			metadata["ColumnGroupTitleFontWeight"] = "(w:ColumnGroupTitleFontWeight/FontWeightTransform,xam:ColumnGroupTitleFontFamily/FontWeightTransform,wf:ColumnGroupTitleFontFamily/FontWeightTransform,web:textStyle/FontWeightTransform)String";
			metadata["TextColor"] = "Brush";
			metadata["IconColor"] = "Brush";
			metadata["ItemBackgroundColor"] = "Brush";
			metadata["ItemHoverBackgroundColor"] = "Brush";
			metadata["BackgroundColor"] = "Brush";
		}

		/// <summary>
		/// Order matters: EnsureMetadata must run first so that _metadata is not null when it is
		/// passed to context.Register below.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The lambda returns a new description on each call, so instances made through it
			// never share state.
			context.RegisterDescriptionConstructor("ColumnGrouping", () =>
			{
				return new Infragistics.Controls.Description.ColumnGroupingDescription();
			});
			
			// Runs even when EnsureMetadata returned early, so registering twice on one context
			// reaches context.Register twice with the same dictionary.
			context.Register("ColumnGrouping", _metadata);
		}
	}

	/// <summary>
	/// Only delegates to the metadata class; it registers no other dependency.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class ColumnGroupingDescriptionModule  {
		public static void Register (TypeDescriptionContext context)
		{
			ColumnGroupingDescriptionMetadata.Register(context);
		}
	}

	/// <summary>
	/// Carries the column and its new hidden flag for a hidden-state change, built by the context
	/// under "ColumnHiddenChangedEventArgs".
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class ColumnHiddenChangedEventArgsDescription : Description
	{
		public virtual string Type
		{
			get
			{
				return "ColumnHiddenChangedEventArgs";
			}
		}

		/// <summary>
		/// A nested description; its metadata type is registered through
		/// DataGridColumnDescriptionMetadata when this event type is first seen on a context.
		/// </summary>
		private DataGridColumnDescription _column;

		[System.Runtime.CompilerServices.ClientNameAttribute("column")]
		public DataGridColumnDescription Column
		{
			set
			{
				this._column = value;
				this.MarkDirty("Column");
			}
			get
			{
				return this._column;
			}
		}

		/// <summary>
		/// A bool, so it reads false until set.
		/// </summary>
		private bool _isHidden;

		[System.Runtime.CompilerServices.ClientNameAttribute("isHidden")]
		public bool IsHidden
		{
			set
			{
				this._isHidden = value;
				this.MarkDirty("IsHidden");
			}
			get
			{
				return this._isHidden;
			}
		}
	}

	/// <summary>
	/// Follows the same lazy, once-per-process table pattern as ColumnGroupingDescriptionMetadata,
	/// but also pulls in the column type it refers to.
	/// </summary>
	public class ColumnHiddenChangedEventArgsDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
			// Runs right after MarkSeen and only on a context that had not yet seen this table, so
			// the column description metadata is registered before this type's own constructor and
			// table.
			Infragistics.Controls.Description.DataGridColumnDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// "ExportedType:DataGridColumn" names the nested type and matches the
			// DataGridColumnDescription property.
			metadata["Column"] = "ExportedType:DataGridColumn";
			metadata["IsHidden"] = "Boolean";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ColumnHiddenChangedEventArgs", () =>
			{
				return new Infragistics.Controls.Description.ColumnHiddenChangedEventArgsDescription();
			});
			
			context.Register("ColumnHiddenChangedEventArgs", _metadata);
		}
	}

	/// <summary>
	/// Derives from DefinitionBaseDescription, so Type is an override here and the metadata first
	/// copies the base class's entries.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class ColumnMovingSeparatorDescription : DefinitionBaseDescription
	{
		public override string Type
		{
			get
			{
				return "ColumnMovingSeparator";
			}
		}

		/// <summary>
		/// An int; unset it reads 0, and the setter takes any int, negatives included.
		/// </summary>
		private int _separatorWidth;

		[System.Runtime.CompilerServices.ClientNameAttribute("separatorWidth")]
		public int SeparatorWidth
		{
			set
			{
				this._separatorWidth = value;
				this.MarkDirty("SeparatorWidth");
			}
			get
			{
				return this._separatorWidth;
			}
		}

		/// <summary>
		/// ActualOpacity and Opacity are separate fields; setting one never changes the other, and
		/// neither setter clamps the value.
		/// </summary>
		private double _actualOpacity;

		[System.Runtime.CompilerServices.ClientNameAttribute("actualOpacity")]
		public double ActualOpacity
		{
			set
			{
				this._actualOpacity = value;
				this.MarkDirty("ActualOpacity");
			}
			get
			{
				return this._actualOpacity;
			}
		}

		private double _opacity;

		[System.Runtime.CompilerServices.ClientNameAttribute("opacity")]
		public double Opacity
		{
			set
			{
				this._opacity = value;
				this.MarkDirty("Opacity");
			}
			get
			{
				return this._opacity;
			}
		}
	}

	public class ColumnMovingSeparatorDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// Base entries are written first, so any key repeated below replaces the base entry
			// rather than the other way round.
			Infragistics.Controls.Description.DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["SeparatorWidth"] = "Number:int";
			metadata["ActualOpacity"] = "Number:double";
			metadata["Opacity"] = "Number:double";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ColumnMovingSeparator", () =>
			{
				return new Infragistics.Controls.Description.ColumnMovingSeparatorDescription();
			});
			
			context.Register("ColumnMovingSeparator", _metadata);
		}
	}

	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class ColumnMovingSeparatorDescriptionModule  {
		public static void Register (TypeDescriptionContext context)
		{
			ColumnMovingSeparatorDescriptionMetadata.Register(context);
		}
	}

	/// <summary>
	/// Carries a column and its new pinned position for a pin change, built under
	/// "ColumnPinnedChangedEventArgs".
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class ColumnPinnedChangedEventArgsDescription : Description
	{
		public virtual string Type
		{
			get
			{
				return "ColumnPinnedChangedEventArgs";
			}
		}

		private DataGridColumnDescription _column;

		[System.Runtime.CompilerServices.ClientNameAttribute("column")]
		public DataGridColumnDescription Column
		{
			set
			{
				this._column = value;
				this.MarkDirty("Column");
			}
			get
			{
				return this._column;
			}
		}

		/// <summary>
		/// Holds one name from "Pinned@names" (None, Left or Right) as a string; no check enforces
		/// that list here.
		/// </summary>
		private string _pinned;

		[System.Runtime.CompilerServices.ClientNameAttribute("pinned")]
		public string Pinned
		{
			set
			{
				this._pinned = value;
				this.MarkDirty("Pinned");
			}
			get
			{
				return this._pinned;
			}
		}
	}

	public class ColumnPinnedChangedEventArgsDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
			// As for the hidden-change event, the column metadata is registered only the first
			// time this context sees this table.
			Infragistics.Controls.Description.DataGridColumnDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["Column"] = "ExportedType:DataGridColumn";
			// The value type says an enum exported as a string, and the next key lists its allowed
			// names.
			metadata["Pinned"] = "ExportedType:string:PinnedPositions";
			metadata["Pinned@names"] = "None;Left;Right";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ColumnPinnedChangedEventArgs", () =>
			{
				return new Infragistics.Controls.Description.ColumnPinnedChangedEventArgsDescription();
			});
			
			context.Register("ColumnPinnedChangedEventArgs", _metadata);
		}
	}

	/// <summary>
	/// Holds the settings of the column-pinning element, built under "ColumnPinning".
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class ColumnPinningDescription : Description
	{
		public virtual string Type
		{
			get
			{
				return "ColumnPinning";
			}
		}

		private string _targetGridRef;

		[System.Runtime.CompilerServices.ClientNameAttribute("targetGridRef")]
		public string TargetGridRef
		{
			set
			{
				this._targetGridRef = value;
				this.MarkDirty("TargetGridRef");
			}
			get
			{
				return this._targetGridRef;
			}
		}

		private string _title;

		[System.Runtime.CompilerServices.ClientNameAttribute("title")]
		public string Title
		{
			set
			{
				this._title = value;
				this.MarkDirty("Title");
			}
			get
			{
				return this._title;
			}
		}

		private string _titleFontFamily;

		[System.Runtime.CompilerServices.ClientNameAttribute("titleFontFamily")]
		[System.Runtime.CompilerServices.NativePropertyAttribute()]
		public string TitleFontFamily
		{
			set
			{
				this._titleFontFamily = value;
				this.MarkDirty("TitleFontFamily");
			}
			get
			{
				return this._titleFontFamily;
			}
		}

		private double _titleFontSize;

		[System.Runtime.CompilerServices.ClientNameAttribute("titleFontSize")]
		[System.Runtime.CompilerServices.NativePropertyAttribute()]
		public double TitleFontSize
		{
			set
			{
				this._titleFontSize = value;
				this.MarkDirty("TitleFontSize");
			}
			get
			{
				return this._titleFontSize;
			}
		}

		private string _titleFontStyle;

		[System.Runtime.CompilerServices.ClientNameAttribute("titleFontStyle")]
		[System.Runtime.CompilerServices.NativePropertyAttribute()]
		public string TitleFontStyle
		{
			set
			{
				this._titleFontStyle = value;
				this.MarkDirty("TitleFontStyle");
			}
			get
			{
				return this._titleFontStyle;
			}
		}

		private string _titleFontWeight;

		[System.Runtime.CompilerServices.ClientNameAttribute("titleFontWeight")]
		[System.Runtime.CompilerServices.NativePropertyAttribute()]
		public string TitleFontWeight
		{
			set
			{
				this._titleFontWeight = value;
				this.MarkDirty("TitleFontWeight");
			}
			get
			{
				return this._titleFontWeight;
			}
		}

		private string _titleColor;

		[System.Runtime.CompilerServices.ClientNameAttribute("titleColor")]
		public string TitleColor
		{
			set
			{
				this._titleColor = value;
				this.MarkDirty("TitleColor");
			}
			get
			{
				return this._titleColor;
			}
		}

		/// <summary>
		/// A plain string with metadata type "String"; null until set.
		/// </summary>
		private string _filterPlaceholderText;

		[System.Runtime.CompilerServices.ClientNameAttribute("filterPlaceholderText")]
		public string FilterPlaceholderText
		{
			set
			{
				this._filterPlaceholderText = value;
				this.MarkDirty("FilterPlaceholderText");
			}
			get
			{
				return this._filterPlaceholderText;
			}
		}

		private string _baseTheme;

		[System.Runtime.CompilerServices.ClientNameAttribute("baseTheme")]
		public string BaseTheme
		{
			set
			{
				this._baseTheme = value;
				this.MarkDirty("BaseTheme");
			}
			get
			{
				return this._baseTheme;
			}
		}

		private string _density;

		[System.Runtime.CompilerServices.ClientNameAttribute("density")]
		public string Density
		{
			set
			{
				this._density = value;
				this.MarkDirty("Density");
			}
			get
			{
				return this._density;
			}
		}

		private string _backgroundColor;

		[System.Runtime.CompilerServices.ClientNameAttribute("backgroundColor")]
		public string BackgroundColor
		{
			set
			{
				this._backgroundColor = value;
				this.MarkDirty("BackgroundColor");
			}
			get
			{
				return this._backgroundColor;
			}
		}
	}

	public class ColumnPinningDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["TargetGridRef"] = "(w:TargetGrid,wf:TargetGrid)DataRef::object";
			metadata["Title"] = "String";
			// Title font settings go to a web titleStyle, where the grouping element above uses a
			// textStyle.
			metadata["TitleFontFamily"] = "(w:TitleFontFamily/FontFamilyTransform,xam:TitleFontFamily,wf:TitleFontFamily,web:titleStyle/FontFamilyTransform)String";
			metadata["TitleFontSize"] = "(w:TitleFontSize,xam:TitleFontSize,wf:TitleFontSize,web:titleStyle/FontSizeTransform)Number:double";
			// As with grouping, the xam and wf targets for font style name the font-family
			// property with a FontStyleTransform.
			metadata["TitleFontStyle"] = "(w:TitleFontStyle/FontStyleTransform,xam:TitleFontFamily/FontStyleTransform,wf:TitleFontFamily/FontStyleTransform,web:titleStyle/FontStyleTransform)String";
			metadata["TitleFontWeight"] = "(w:TitleFontWeight/FontWeightTransform,xam:TitleFontFamily/FontWeightTransform,wf:TitleFontFamily/FontWeightTransform,web:titleStyle/FontWeightTransform)String";
			metadata["TitleColor"] = "Brush";
			metadata["FilterPlaceholderText"] = "String";
			metadata["BaseTheme"] = "ExportedType:string:BaseControlTheme";
			metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
			metadata["Density"] = "ExportedType:string:ControlDisplayDensity";
			metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact";
			metadata["BackgroundColor"] = "Brush";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ColumnPinning", () =>
			{
				return new Infragistics.Controls.Description.ColumnPinningDescription();
			});
			
			context.Register("ColumnPinning", _metadata);
		}
	}

	/// <summary>
	/// Registers the checkbox list module before the pinning metadata, so that module's types are
	/// present on the context before ColumnPinning is added.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class ColumnPinningDescriptionModule  {
		public static void Register (TypeDescriptionContext context)
		{
			// This call is unconditional, so it runs each time this module registers.
			Infragistics.Controls.Description.CheckboxListDescriptionModule.Register(context);
			ColumnPinningDescriptionMetadata.Register(context);
		}
	}

	/// <summary>
	/// Like the moving separator, it derives from DefinitionBaseDescription, but it has only the
	/// two opacity values and no width.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class ColumnResizingSeparatorDescription : DefinitionBaseDescription
	{
		public override string Type
		{
			get
			{
				return "ColumnResizingSeparator";
			}
		}

		private double _actualOpacity;

		[System.Runtime.CompilerServices.ClientNameAttribute("actualOpacity")]
		public double ActualOpacity
		{
			set
			{
				this._actualOpacity = value;
				this.MarkDirty("ActualOpacity");
			}
			get
			{
				return this._actualOpacity;
			}
		}

		private double _opacity;

		[System.Runtime.CompilerServices.ClientNameAttribute("opacity")]
		public double Opacity
		{
			set
			{
				this._opacity = value;
				this.MarkDirty("Opacity");
			}
			get
			{
				return this._opacity;
			}
		}
	}

	public class ColumnResizingSeparatorDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// Base entries are copied first; the two opacity keys are then added.
			Infragistics.Controls.Description.DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["ActualOpacity"] = "Number:double";
			metadata["Opacity"] = "Number:double";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ColumnResizingSeparator", () =>
			{
				return new Infragistics.Controls.Description.ColumnResizingSeparatorDescription();
			});
			
			context.Register("ColumnResizingSeparator", _metadata);
		}
	}

	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class ColumnResizingSeparatorDescriptionModule  {
		public static void Register (TypeDescriptionContext context)
		{
			ColumnResizingSeparatorDescriptionMetadata.Register(context);
		}
	}

	/// <summary>
	/// Describes one summary for a column field: operand, names, formats and two event references,
	/// built under "ColumnSummaryDescription".
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class ColumnSummaryDescriptionDescription : Description
	{
		/// <summary>
		/// A static flag that is never read in this class; the metadata nevertheless lists
		/// "__marshalByValue" as a Boolean entry.
		/// </summary>
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static bool __marshalByValue = true;

		/// <summary>
		/// Matches the string returned by Type and used as the registration key.
		/// </summary>
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static string __marshalByValueAlias = "ColumnSummaryDescription";

		public virtual string Type
		{
			get
			{
				return "ColumnSummaryDescription";
			}
		}

		private string _field;

		[System.Runtime.CompilerServices.ClientNameAttribute("field")]
		public string Field
		{
			set
			{
				this._field = value;
				this.MarkDirty("Field");
			}
			get
			{
				return this._field;
			}
		}

		private string _operand;

		[System.Runtime.CompilerServices.ClientNameAttribute("operand")]
		public string Operand
		{
			set
			{
				this._operand = value;
				this.MarkDirty("Operand");
			}
			get
			{
				return this._operand;
			}
		}

		private string _calculatorDisplayName;

		[System.Runtime.CompilerServices.ClientNameAttribute("calculatorDisplayName")]
		public string CalculatorDisplayName
		{
			set
			{
				this._calculatorDisplayName = value;
				this.MarkDirty("CalculatorDisplayName");
			}
			get
			{
				return this._calculatorDisplayName;
			}
		}

		private string _displayName;

		[System.Runtime.CompilerServices.ClientNameAttribute("displayName")]
		public string DisplayName
		{
			set
			{
				this._displayName = value;
				this.MarkDirty("DisplayName");
			}
			get
			{
				return this._displayName;
			}
		}

		private string _valueFormat;

		[System.Runtime.CompilerServices.ClientNameAttribute("valueFormat")]
		public string ValueFormat
		{
			set
			{
				this._valueFormat = value;
				this.MarkDirty("ValueFormat");
			}
			get
			{
				return this._valueFormat;
			}
		}

		/// <summary>
		/// The setter keeps the caller's array reference; changing elements of that array later
		/// does not call MarkDirty.
		/// </summary>
		private Infragistics.Controls.Description.FormatSpecifierDescription[] _valueFormatSpecifiers;

		[System.Runtime.CompilerServices.ClientNameAttribute("valueFormatSpecifiers")]
		public Infragistics.Controls.Description.FormatSpecifierDescription[] ValueFormatSpecifiers
		{
			set
			{
				this._valueFormatSpecifiers = value;
				this.MarkDirty("ValueFormatSpecifiers");
			}
			get
			{
				return this._valueFormatSpecifiers;
			}
		}

		private string _displayFormat;

		[System.Runtime.CompilerServices.ClientNameAttribute("displayFormat")]
		public string DisplayFormat
		{
			set
			{
				this._displayFormat = value;
				this.MarkDirty("DisplayFormat");
			}
			get
			{
				return this._displayFormat;
			}
		}

		private Infragistics.Controls.Description.FormatSpecifierDescription[] _displayFormatSpecifiers;

		[System.Runtime.CompilerServices.ClientNameAttribute("displayFormatSpecifiers")]
		public Infragistics.Controls.Description.FormatSpecifierDescription[] DisplayFormatSpecifiers
		{
			set
			{
				this._displayFormatSpecifiers = value;
				this.MarkDirty("DisplayFormatSpecifiers");
			}
			get
			{
				return this._displayFormatSpecifiers;
			}
		}

		/// <summary>
		/// An int that reads 0 until set; no range check is made.
		/// </summary>
		private int _maxFractionDigits;

		[System.Runtime.CompilerServices.ClientNameAttribute("maxFractionDigits")]
		public int MaxFractionDigits
		{
			set
			{
				this._maxFractionDigits = value;
				this.MarkDirty("MaxFractionDigits");
			}
			get
			{
				return this._maxFractionDigits;
			}
		}

		/// <summary>
		/// The field drops the "Ref" suffix that the property and its MarkDirty key carry.
		/// </summary>
		private string _formatText;

		/// <summary>
		/// Holds a reference to a handler, which the metadata types as "EventRef::formatText".
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("formatTextRef")]
		[System.Runtime.CompilerServices.NativePropertyAttribute()]
		public string FormatTextRef
		{
			set
			{
				this._formatText = value;
				this.MarkDirty("FormatTextRef");
			}
			get
			{
				return this._formatText;
			}
		}

		/// <summary>
		/// Backs ProvideCalculatorRef, typed in the metadata as an event reference to
		/// provideCalculator.
		/// </summary>
		private string _provideCalculator;

		[System.Runtime.CompilerServices.ClientNameAttribute("provideCalculatorRef")]
		[System.Runtime.CompilerServices.NativePropertyAttribute()]
		public string ProvideCalculatorRef
		{
			set
			{
				this._provideCalculator = value;
				this.MarkDirty("ProvideCalculatorRef");
			}
			get
			{
				return this._provideCalculator;
			}
		}
	}

	public class ColumnSummaryDescriptionDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new System.Collections.Generic.Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
			// Registers the argument types of both referenced events, only the first time this
			// context sees this table and only after MarkSeen.
			Infragistics.Controls.Description.FormatSummaryTextEventArgsDescriptionMetadata.Register(context);
			Infragistics.Controls.Description.ProvideCalculatorEventArgsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// The table lists the static marshal flag as if it were a property, next to the real
			// properties.
			metadata["__marshalByValue"] = "Boolean";
			metadata["Field"] = "String";
			metadata["Operand"] = "ExportedType:string:DataSourceSummaryOperand";
			// The allowed operand names include Custom next to the fixed aggregates.
			metadata["Operand@names"] = "Min;Max;Sum;Average;Count;Custom";
			metadata["CalculatorDisplayName"] = "String";
			metadata["DisplayName"] = "String";
			metadata["ValueFormat"] = "String";
			// A collection entry: element type, collection type and item type are separated by
			// colons.
			metadata["ValueFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
			// The "@mustSetInCode" key lists, separated by semicolons, the platforms where this
			// collection is set from code.
			metadata["ValueFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
			metadata["DisplayFormat"] = "String";
			metadata["DisplayFormatSpecifiers"] = "Collection:FormatSpecifier:FormatSpecifierCollection:FormatSpecifier";
			metadata["DisplayFormatSpecifiers@mustSetInCode"] = "WebComponents;Blazor;React;WPF;Angular";
			metadata["MaxFractionDigits"] = "Number:int";
			// The key ends in "Ref" like the property, while the event name after "EventRef::"
			// does not.
			metadata["FormatTextRef"] = "EventRef::formatText";
			metadata["ProvideCalculatorRef"] = "EventRef::provideCalculator";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("ColumnSummaryDescription", () =>
			{
				return new Infragistics.Controls.Description.ColumnSummaryDescriptionDescription();
			});
			
			context.Register("ColumnSummaryDescription", _metadata);
		}
	}

	/// <summary>
	/// Only delegates to the metadata class, which itself pulls in the two event argument types.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class ColumnSummaryDescriptionDescriptionModule  {
		public static void Register (TypeDescriptionContext context)
		{
			ColumnSummaryDescriptionDescriptionMetadata.Register(context);
		}
	}

	/// <summary>
	/// Extends the grid column description with a list data source and the fields for item text and
	/// value; Type is an override of the base column type.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class ComboBoxColumnDescription : Infragistics.Controls.Description.DataGridColumnDescription
	{
		/// <summary>
		/// A static flag that is not read in this class; it sits beside the alias below.
		/// </summary>
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static bool __canMarshalByValue = true;

		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static string __marshalByValueAlias = "ComboBoxColumn";

		public override string Type
		{
			get
			{
				return "ComboBoxColumn";
			}
		}

		/// <summary>
		/// A string reference to a data source, kept apart from the DataSource description below;
		/// setting one does not clear or change the other.
		/// </summary>
		private string _dataSourceRef;

		[System.Runtime.CompilerServices.ClientNameAttribute("dataSourceRef")]
		public string DataSourceRef
		{
			set
			{
				this._dataSourceRef = value;
				this.MarkDirty("DataSourceRef");
			}
			get
			{
				return this._dataSourceRef;
			}
		}

		/// <summary>
		/// Holds a data source description object directly; like every other setter here it stores
		/// the reference and marks the name dirty.
		/// </summary>
		private Infragistics.Controls.Description.BaseDataSourceDescription _dataSource;

		[System.Runtime.CompilerServices.ClientNameAttribute("dataSource")]
		public Infragistics.Controls.Description.BaseDataSourceDescription DataSource
		{
			set
			{
				this._dataSource = value;
				this.MarkDirty("DataSource");
			}
			get
			{
				return this._dataSource;
			}
		}

		/// <summary>
		/// TextField and ValueField are plain field names; nothing here checks that they exist in
		/// the data source.
		/// </summary>
		private string _textField;

		[System.Runtime.CompilerServices.ClientNameAttribute("textField")]
		public string TextField
		{
			set
			{
				this._textField = value;
				this.MarkDirty("TextField");
			}
			get
			{
				return this._textField;
			}
		}

		private string _valueField;

		[System.Runtime.CompilerServices.ClientNameAttribute("valueField")]
		public string ValueField
		{
			set
			{
				this._valueField = value;
				this.MarkDirty("ValueField");
			}
			get
			{
				return this._valueField;
			}
		}
	}
}
