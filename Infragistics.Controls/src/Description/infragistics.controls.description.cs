/*
 * Describes several web components and event payloads as description objects, each paired with a
 * static metadata class that lists its properties as type strings and registers it with a
 * TypeDescriptionContext. In a description class, each property setter stores the value in a plain
 * field and then calls MarkDirty with the property's C# name. A metadata class builds one static
 * dictionary the first time it is needed, registers the description types it refers to, adds a
 * factory delegate under the type's name, and registers the dictionary under that same name.
 * Module classes chain these Register calls, so one call pulls in a component together with the
 * types it depends on.
 */
namespace Infragistics.Controls.Description
{
	using System;
	using System.Runtime.CompilerServices;
	/// <summary>
	/// Event payload that carries one select item in Detail; the value returned by Type is the same
	/// literal that WebSelectItemComponentEventArgsDescriptionMetadata.Register uses as its key.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebSelectItemComponentEventArgsDescription : Description
	{
		/// <summary>
		/// Backing field for Detail; it stays null until a value is assigned.
		/// </summary>
		private WebSelectItemDescription _detail;
		/// <summary>
		/// Returns a constant tag equal to the name passed to RegisterDescriptionConstructor and
		/// context.Register, which lets the tag be matched to its factory and metadata.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "WebSelectItemComponentEventArgs";
			}
		}
		public WebSelectItemComponentEventArgsDescription()
		{
		}
		/// <summary>
		/// ClientName supplies the lower-case name "detail", while MarkDirty receives the C# name
		/// "Detail". The metadata dictionary also uses "Detail" as its key and types it as an
		/// exported WebSelectItem.
		/// </summary>
		[ClientName("detail")]
		public WebSelectItemDescription Detail
		{
			get
			{
				return this._detail;
			}
			set
			{
				// The field is assigned before MarkDirty runs, so the new value is already
				// readable when the property is marked.
				this._detail = value;
				this.MarkDirty("Detail");
			}
		}
		/// <summary>
		/// Static flag set to true. The metadata carries a matching "__marshalByValue" key, and the
		/// alias below equals the "__qualifiedNameTS" value with its "String:" prefix removed.
		/// </summary>
		[DontObfuscateAttribute]
		private static bool __marshalByValue = true;
		[DontObfuscateAttribute]
		private static string __marshalByValueAlias = "SelectItemComponentEventArgs";
	}
}
namespace Infragistics.Controls.Description
{
	using System;
	using System.Collections.Generic;
	/// <summary>
	/// Holds the type-string map for WebSelectItemComponentEventArgs and registers it. The map is
	/// built once per process, while the dependent registrations repeat once for each context.
	/// </summary>
	public class WebSelectItemComponentEventArgsDescriptionMetadata
	{
		/// <summary>
		/// Null until the first EnsureMetadata call. After that the same instance serves every
		/// context, and Register passes this instance to context.Register.
		/// </summary>
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		/// <summary>
		/// Example: on the first call in a process the field is null, so a new dictionary is filled
		/// with five entries. A new context has not yet seen that dictionary, so it is marked and
		/// WebSelectItem metadata is registered. A second call with the same context reuses the
		/// dictionary and returns at the HasMetadata check. A call with a different context also
		/// reuses the dictionary but registers the dependency again for that context.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (Infragistics.Controls.Description.WebSelectItemComponentEventArgsDescriptionMetadata._metadata == null)
			{
				Infragistics.Controls.Description.WebSelectItemComponentEventArgsDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
				Infragistics.Controls.Description.WebSelectItemComponentEventArgsDescriptionMetadata.FillMetadata(Infragistics.Controls.Description.WebSelectItemComponentEventArgsDescriptionMetadata._metadata);
			}
			// The early return skips only the dependency work below; Register still adds the
			// constructor and the dictionary after this method returns.
			if (context.HasMetadata(Infragistics.Controls.Description.WebSelectItemComponentEventArgsDescriptionMetadata._metadata))
			{
				return ;
			}
			// The dictionary is marked before the dependent Register call. If a dependency comes
			// back to this type through the same context and HasMetadata reports what MarkSeen
			// recorded, that nested call returns here instead of repeating the work.
			context.MarkSeen(Infragistics.Controls.Description.WebSelectItemComponentEventArgsDescriptionMetadata._metadata);
			// Detail is typed as WebSelectItem, so that type's metadata and factory are registered
			// into the same context.
			Infragistics.Controls.Description.WebSelectItemDescriptionMetadata.Register(context);
		}
		/// <summary>
		/// Each value is a kind word, optionally followed by colon-separated details, for example
		/// "String:igniteui-webcomponents" or "ExportedType:WebSelectItem". A bare "Boolean" is
		/// used for the double-underscore flags.
		/// </summary>
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// Keys that start with two underscores describe the type as a whole; the other keys
			// are C# property names of the description class.
			metadata["__qualifiedNameTS"] = "String:SelectItemComponentEventArgs";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["__marshalByValue"] = "Boolean";
			// The key matches the C# property name Detail, not the client name "detail".
			metadata["Detail"] = "ExportedType:WebSelectItem";
		}
		/// <summary>
		/// Order matters: EnsureMetadata must run first because it creates _metadata, which is then
		/// passed to context.Register. If it ran later, the first registration in a process would
		/// pass null.
		/// </summary>
		public static void Register(TypeDescriptionContext context)
		{
			Infragistics.Controls.Description.WebSelectItemComponentEventArgsDescriptionMetadata.EnsureMetadata(context);
			// The delegate builds a fresh, empty description on each call, keyed by the same
			// literal that Type returns.
			context.RegisterDescriptionConstructor("WebSelectItemComponentEventArgs", delegate 
			{
				return new Infragistics.Controls.Description.WebSelectItemComponentEventArgsDescription();
			});
			// The same shared dictionary instance is registered under the type name in every
			// context.
			context.Register("WebSelectItemComponentEventArgs", Infragistics.Controls.Description.WebSelectItemComponentEventArgsDescriptionMetadata._metadata);
		}
	}
}
namespace Infragistics.Controls.Description
{
	using System;
	using System.Runtime.CompilerServices;
	/// <summary>
	/// Registers the option-like base module first, then the select item's own metadata, so base
	/// types are already in the context when WebSelectItem is added.
	/// </summary>
	[DontObfuscateAttribute]
	public class WebSelectItemDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			Infragistics.Controls.Description.WebBaseOptionLikeDescriptionModule.Register(context);
			Infragistics.Controls.Description.WebSelectItemDescriptionMetadata.Register(context);
		}
	}
}
namespace Infragistics.Controls.Description
{
	using System;
	using System.Runtime.CompilerServices;
	/// <summary>
	/// Entry point for the select component. It registers the base combo box, icon, input, group,
	/// header and item modules, then the item event payload, and finally the select's own metadata.
	/// </summary>
	[DontObfuscateAttribute]
	public class WebSelectDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			Infragistics.Controls.Description.WebBaseComboBoxLikeDescriptionModule.Register(context);
			Infragistics.Controls.Description.WebIconDescriptionModule.Register(context);
			Infragistics.Controls.Description.WebInputDescriptionModule.Register(context);
			Infragistics.Controls.Description.WebSelectGroupDescriptionModule.Register(context);
			Infragistics.Controls.Description.WebSelectHeaderDescriptionModule.Register(context);
			Infragistics.Controls.Description.WebSelectItemDescriptionModule.Register(context);
			// WebSelectItem metadata is reached twice: once through the item module on the line
			// above, and again from this type's EnsureMetadata. The second pass stops at the
			// HasMetadata guard, but WebSelectItem's constructor and dictionary are still handed
			// to the context again.
			Infragistics.Controls.Description.WebSelectItemComponentEventArgsDescriptionMetadata.Register(context);
			Infragistics.Controls.Description.WebSelectDescriptionMetadata.Register(context);
		}
	}
}
namespace Infragistics.Controls.Description
{
	using System;
	using System.Runtime.CompilerServices;
	/// <summary>
	/// Plain width and height pair; the metadata flags it with "__isPlainObject" and places it in
	/// the grids package.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebSizeDescription : Description
	{
		/// <summary>
		/// Both dimensions start at 0.0 until set. The setters accept any double, including
		/// negative, NaN or infinity, because no checks are made.
		/// </summary>
		private double _width;
		private double _height;
		public virtual string Type
		{
			get
			{
				return "WebSize";
			}
		}
		public WebSizeDescription()
		{
		}
		[ClientName("width")]
		public double Width
		{
			get
			{
				return this._width;
			}
			set
			{
				this._width = value;
				this.MarkDirty("Width");
			}
		}
		[ClientName("height")]
		public double Height
		{
			get
			{
				return this._height;
			}
			set
			{
				this._height = value;
				this.MarkDirty("Height");
			}
		}
	}
}
namespace Infragistics.Controls.Description
{
	using System;
	using System.Collections.Generic;
	/// <summary>
	/// Metadata for WebSize. Its EnsureMetadata registers no other types, because neither property
	/// refers to another description type.
	/// </summary>
	public class WebSizeDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (Infragistics.Controls.Description.WebSizeDescriptionMetadata._metadata == null)
			{
				Infragistics.Controls.Description.WebSizeDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
				Infragistics.Controls.Description.WebSizeDescriptionMetadata.FillMetadata(Infragistics.Controls.Description.WebSizeDescriptionMetadata._metadata);
			}
			if (context.HasMetadata(Infragistics.Controls.Description.WebSizeDescriptionMetadata._metadata))
			{
				return ;
			}
			context.MarkSeen(Infragistics.Controls.Description.WebSizeDescriptionMetadata._metadata);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:Size";
			// The grids package entries ("__packageNameWC", the import override and the import
			// types path) appear here and in the sorting types below, but not in the slider,
			// snackbar or select item types.
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// Both properties are declared as "Number:double", matching their C# double type.
			metadata["Width"] = "Number:double";
			metadata["Height"] = "Number:double";
		}
		public static void Register(TypeDescriptionContext context)
		{
			Infragistics.Controls.Description.WebSizeDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebSize", delegate 
			{
				return new Infragistics.Controls.Description.WebSizeDescription();
			});
			context.Register("WebSize", Infragistics.Controls.Description.WebSizeDescriptionMetadata._metadata);
		}
	}
}
namespace Infragistics.Controls.Description
{
	using System;
	using System.Runtime.CompilerServices;
	/// <summary>
	/// Slider description that adds a value, a name, an invalid flag and two event references to
	/// the shared slider base properties.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebSliderDescription : WebSliderBaseDescription
	{
		/// <summary>
		/// Defaults: Value is 0.0, Name and both event references are null, and Invalid is false.
		/// </summary>
		private double _value;
		private string _name;
		private bool _invalid;
		/// <summary>
		/// Backing field for InputRef, named differently from its property; the same applies to
		/// _change and ChangeRef.
		/// </summary>
		private string _input;
		private string _change;
		/// <summary>
		/// Overrides the base tag "WebSliderBase", so a WebSlider instance reports "WebSlider", the
		/// key used by WebSliderDescriptionMetadata.Register.
		/// </summary>
		public override string Type
		{
			get
			{
				return "WebSlider";
			}
		}
		public WebSliderDescription()
		{
		}
		/// <summary>
		/// The value is stored as given; nothing here clamps it to Min and Max or aligns it to
		/// Step.
		/// </summary>
		[ClientName("value")]
		public double Value
		{
			get
			{
				return this._value;
			}
			set
			{
				this._value = value;
				this.MarkDirty("Value");
			}
		}
		[ClientName("name")]
		public string Name
		{
			get
			{
				return this._name;
			}
			set
			{
				this._name = value;
				this.MarkDirty("Name");
			}
		}
		[ClientName("invalid")]
		public bool Invalid
		{
			get
			{
				return this._invalid;
			}
			set
			{
				this._invalid = value;
				this.MarkDirty("Invalid");
			}
		}
		/// <summary>
		/// Marked NativeProperty and typed in the metadata as "EventRef::input", whose empty middle
		/// part sets it apart from the "ExportedType:string:..." entries. The string is stored as
		/// given.
		/// </summary>
		[NativeProperty]
		[ClientName("inputRef")]
		public string InputRef
		{
			get
			{
				return this._input;
			}
			set
			{
				this._input = value;
				this.MarkDirty("InputRef");
			}
		}
		/// <summary>
		/// Same pattern as InputRef, tied to "EventRef::change" in the metadata.
		/// </summary>
		[NativeProperty]
		[ClientName("changeRef")]
		public string ChangeRef
		{
			get
			{
				return this._change;
			}
			set
			{
				this._change = value;
				this.MarkDirty("ChangeRef");
			}
		}
	}
}
namespace Infragistics.Controls.Description
{
	using System;
	using System.Collections.Generic;
	/// <summary>
	/// Metadata for WebSlider. Its dictionary starts as a copy of the slider base entries and then
	/// adds or overrides entries of its own.
	/// </summary>
	public class WebSliderDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (Infragistics.Controls.Description.WebSliderDescriptionMetadata._metadata == null)
			{
				Infragistics.Controls.Description.WebSliderDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
				Infragistics.Controls.Description.WebSliderDescriptionMetadata.FillMetadata(Infragistics.Controls.Description.WebSliderDescriptionMetadata._metadata);
			}
			if (context.HasMetadata(Infragistics.Controls.Description.WebSliderDescriptionMetadata._metadata))
			{
				return ;
			}
			context.MarkSeen(Infragistics.Controls.Description.WebSliderDescriptionMetadata._metadata);
			// Registers WebNumberEventArgs metadata into the same context when the slider is first
			// seen there.
			Infragistics.Controls.Description.WebNumberEventArgsDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// The base entries are written first so the lines below can overwrite shared keys. For
			// example, the base sets "__qualifiedNameTS" to "String:SliderBase" and "__tagNameWC"
			// to "String:igc-slider-base", which then become "String:Slider" and
			// "String:igc-slider". If this call came last, the base values would win instead.
			Infragistics.Controls.Description.WebSliderBaseDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:Slider";
			metadata["__tagNameWC"] = "String:igc-slider";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["Value"] = "Number:double";
			metadata["Name"] = "String";
			metadata["Invalid"] = "Boolean";
			// Event references use the "EventRef" kind, with the event name after the double
			// colon.
			metadata["InputRef"] = "EventRef::input";
			metadata["ChangeRef"] = "EventRef::change";
		}
		public static void Register(TypeDescriptionContext context)
		{
			Infragistics.Controls.Description.WebSliderDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebSlider", delegate 
			{
				return new Infragistics.Controls.Description.WebSliderDescription();
			});
			context.Register("WebSlider", Infragistics.Controls.Description.WebSliderDescriptionMetadata._metadata);
		}
	}
}
namespace Infragistics.Controls.Description
{
	using System;
	using System.Runtime.CompilerServices;
	/// <summary>
	/// Shared slider settings: range, bounds, step, ticks, labels and formatting.
	/// WebSliderDescription extends it, and WebSliderBaseDescriptionMetadata registers it on its
	/// own under "WebSliderBase".
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebSliderBaseDescription : Description
	{
		/// <summary>
		/// Numeric fields default to 0.0, so Min, Max, Step and both bounds all start at zero.
		/// Booleans start false and strings null.
		/// </summary>
		private double _min;
		private double _max;
		private double _lowerBound;
		private double _upperBound;
		private bool _disabled;
		private bool _discreteTrack;
		private bool _hideTooltip;
		private double _step;
		private double _primaryTicks;
		private double _secondaryTicks;
		private string _tickOrientation;
		private bool _hidePrimaryLabels;
		private bool _hideSecondaryLabels;
		private string _locale;
		private string _valueFormat;
		private string _tickLabelRotation;
		/// <summary>
		/// Nested formatting description; null until assigned.
		/// </summary>
		private NumberFormatSpecifierDescription _valueFormatOptions;
		/// <summary>
		/// Declared virtual so derived descriptions such as WebSliderDescription can report their
		/// own tag.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "WebSliderBase";
			}
		}
		public WebSliderBaseDescription()
		{
		}
		[ClientName("min")]
		public double Min
		{
			get
			{
				return this._min;
			}
			set
			{
				this._min = value;
				this.MarkDirty("Min");
			}
		}
		[ClientName("max")]
		public double Max
		{
			get
			{
				return this._max;
			}
			set
			{
				this._max = value;
				this.MarkDirty("Max");
			}
		}
		[ClientName("lowerBound")]
		public double LowerBound
		{
			get
			{
				return this._lowerBound;
			}
			set
			{
				this._lowerBound = value;
				this.MarkDirty("LowerBound");
			}
		}
		[ClientName("upperBound")]
		public double UpperBound
		{
			get
			{
				return this._upperBound;
			}
			set
			{
				this._upperBound = value;
				this.MarkDirty("UpperBound");
			}
		}
		[ClientName("disabled")]
		public bool Disabled
		{
			get
			{
				return this._disabled;
			}
			set
			{
				this._disabled = value;
				this.MarkDirty("Disabled");
			}
		}
		[ClientName("discreteTrack")]
		public bool DiscreteTrack
		{
			get
			{
				return this._discreteTrack;
			}
			set
			{
				this._discreteTrack = value;
				this.MarkDirty("DiscreteTrack");
			}
		}
		[ClientName("hideTooltip")]
		public bool HideTooltip
		{
			get
			{
				return this._hideTooltip;
			}
			set
			{
				this._hideTooltip = value;
				this.MarkDirty("HideTooltip");
			}
		}
		[ClientName("step")]
		public double Step
		{
			get
			{
				return this._step;
			}
			set
			{
				this._step = value;
				this.MarkDirty("Step");
			}
		}
		[ClientName("primaryTicks")]
		public double PrimaryTicks
		{
			get
			{
				return this._primaryTicks;
			}
			set
			{
				this._primaryTicks = value;
				this.MarkDirty("PrimaryTicks");
			}
		}
		[ClientName("secondaryTicks")]
		public double SecondaryTicks
		{
			get
			{
				return this._secondaryTicks;
			}
			set
			{
				this._secondaryTicks = value;
				this.MarkDirty("SecondaryTicks");
			}
		}
		[ClientName("tickOrientation")]
		public string TickOrientation
		{
			get
			{
				return this._tickOrientation;
			}
			set
			{
				this._tickOrientation = value;
				this.MarkDirty("TickOrientation");
			}
		}
		[ClientName("hidePrimaryLabels")]
		public bool HidePrimaryLabels
		{
			get
			{
				return this._hidePrimaryLabels;
			}
			set
			{
				this._hidePrimaryLabels = value;
				this.MarkDirty("HidePrimaryLabels");
			}
		}
		[ClientName("hideSecondaryLabels")]
		public bool HideSecondaryLabels
		{
			get
			{
				return this._hideSecondaryLabels;
			}
			set
			{
				this._hideSecondaryLabels = value;
				this.MarkDirty("HideSecondaryLabels");
			}
		}
		[ClientName("locale")]
		public string Locale
		{
			get
			{
				return this._locale;
			}
			set
			{
				this._locale = value;
				this.MarkDirty("Locale");
			}
		}
		[ClientName("valueFormat")]
		public string ValueFormat
		{
			get
			{
				return this._valueFormat;
			}
			set
			{
				this._valueFormat = value;
				this.MarkDirty("ValueFormat");
			}
		}
		[ClientName("tickLabelRotation")]
		public string TickLabelRotation
		{
			get
			{
				return this._tickLabelRotation;
			}
			set
			{
				this._tickLabelRotation = value;
				this.MarkDirty("TickLabelRotation");
			}
		}
		[ClientName("valueFormatOptions")]
		public NumberFormatSpecifierDescription ValueFormatOptions
		{
			get
			{
				return this._valueFormatOptions;
			}
			set
			{
				this._valueFormatOptions = value;
				this.MarkDirty("ValueFormatOptions");
			}
		}
	}
}
namespace Infragistics.Controls.Description
{
	using System;
	using System.Collections.Generic;
	/// <summary>
	/// Metadata for the slider base. WebSliderDescriptionMetadata also calls its FillMetadata
	/// directly to seed the slider's own dictionary.
	/// </summary>
	public class WebSliderBaseDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		/// <summary>
		/// Registers no other types, so the only effect beyond building the dictionary is marking
		/// it as seen in the context.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (Infragistics.Controls.Description.WebSliderBaseDescriptionMetadata._metadata == null)
			{
				Infragistics.Controls.Description.WebSliderBaseDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
				Infragistics.Controls.Description.WebSliderBaseDescriptionMetadata.FillMetadata(Infragistics.Controls.Description.WebSliderBaseDescriptionMetadata._metadata);
			}
			if (context.HasMetadata(Infragistics.Controls.Description.WebSliderBaseDescriptionMetadata._metadata))
			{
				return ;
			}
			context.MarkSeen(Infragistics.Controls.Description.WebSliderBaseDescriptionMetadata._metadata);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:SliderBase";
			metadata["__tagNameWC"] = "String:igc-slider-base";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["Min"] = "Number:double";
			metadata["Max"] = "Number:double";
			metadata["LowerBound"] = "Number:double";
			metadata["UpperBound"] = "Number:double";
			metadata["Disabled"] = "Boolean";
			metadata["DiscreteTrack"] = "Boolean";
			metadata["HideTooltip"] = "Boolean";
			metadata["Step"] = "Number:double";
			metadata["PrimaryTicks"] = "Number:double";
			metadata["SecondaryTicks"] = "Number:double";
			// Entries written as "Property@suffix" add detail about a property. Here
			// "@stringUnion" lists "WebComponents;React" and "@names" lists three choices, both
			// separated by semicolons.
			metadata["TickOrientation"] = "ExportedType:string:SliderBaseTickOrientation";
			metadata["TickOrientation@stringUnion"] = "WebComponents;React";
			metadata["TickOrientation@names"] = "Start;End;Mirror";
			metadata["HidePrimaryLabels"] = "Boolean";
			metadata["HideSecondaryLabels"] = "Boolean";
			metadata["Locale"] = "String";
			metadata["ValueFormat"] = "String";
			// TickLabelRotation has "@names" but no "@stringUnion" entry, unlike TickOrientation.
			metadata["TickLabelRotation"] = "ExportedType:string:TickLabelRotation";
			metadata["TickLabelRotation@names"] = "Zero;Ninety;NegativeNinety";
			// Unlike "ExportedType:WebSelectItem" elsewhere, this entry is just "ExportedType",
			// with no type name after it.
			metadata["ValueFormatOptions"] = "ExportedType";
		}
		public static void Register(TypeDescriptionContext context)
		{
			Infragistics.Controls.Description.WebSliderBaseDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebSliderBase", delegate 
			{
				return new Infragistics.Controls.Description.WebSliderBaseDescription();
			});
			context.Register("WebSliderBase", Infragistics.Controls.Description.WebSliderBaseDescriptionMetadata._metadata);
		}
	}
}
namespace Infragistics.Controls.Description
{
	using System;
	using System.Runtime.CompilerServices;
	/// <summary>
	/// Registers only the slider base metadata; WebSliderDescriptionModule calls this before adding
	/// the slider itself.
	/// </summary>
	[DontObfuscateAttribute]
	public class WebSliderBaseDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			Infragistics.Controls.Description.WebSliderBaseDescriptionMetadata.Register(context);
		}
	}
}
namespace Infragistics.Controls.Description
{
	using System;
	using System.Runtime.CompilerServices;
	/// <summary>
	/// Slider label with no properties of its own; it contributes only its Type tag.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebSliderLabelDescription : Description
	{
		public virtual string Type
		{
			get
			{
				return "WebSliderLabel";
			}
		}
		public WebSliderLabelDescription()
		{
		}
	}
}
namespace Infragistics.Controls.Description
{
	using System;
	using System.Collections.Generic;
	/// <summary>
	/// Metadata for the slider label: four type-level entries and no dependencies.
	/// </summary>
	public class WebSliderLabelDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (Infragistics.Controls.Description.WebSliderLabelDescriptionMetadata._metadata == null)
			{
				Infragistics.Controls.Description.WebSliderLabelDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
				Infragistics.Controls.Description.WebSliderLabelDescriptionMetadata.FillMetadata(Infragistics.Controls.Description.WebSliderLabelDescriptionMetadata._metadata);
			}
			if (context.HasMetadata(Infragistics.Controls.Description.WebSliderLabelDescriptionMetadata._metadata))
			{
				return ;
			}
			context.MarkSeen(Infragistics.Controls.Description.WebSliderLabelDescriptionMetadata._metadata);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:SliderLabel";
			metadata["__tagNameWC"] = "String:igc-slider-label";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
		}
		public static void Register(TypeDescriptionContext context)
		{
			Infragistics.Controls.Description.WebSliderLabelDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebSliderLabel", delegate 
			{
				return new Infragistics.Controls.Description.WebSliderLabelDescription();
			});
			context.Register("WebSliderLabel", Infragistics.Controls.Description.WebSliderLabelDescriptionMetadata._metadata);
		}
	}
}
namespace Infragistics.Controls.Description
{
	using System;
	using System.Runtime.CompilerServices;
	/// <summary>
	/// Registers only the slider label metadata.
	/// </summary>
	[DontObfuscateAttribute]
	public class WebSliderLabelDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			Infragistics.Controls.Description.WebSliderLabelDescriptionMetadata.Register(context);
		}
	}
}
namespace Infragistics.Controls.Description
{
	using System;
	using System.Runtime.CompilerServices;
	/// <summary>
	/// Registers the base module first, then the slider. The slider's FillMetadata already copies
	/// the base entries, so the base registration adds the separate "WebSliderBase" key in the
	/// context.
	/// </summary>
	[DontObfuscateAttribute]
	public class WebSliderDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			Infragistics.Controls.Description.WebSliderBaseDescriptionModule.Register(context);
			Infragistics.Controls.Description.WebSliderDescriptionMetadata.Register(context);
		}
	}
}
namespace Infragistics.Controls.Description
{
	using System;
	using System.Runtime.CompilerServices;
	/// <summary>
	/// Snackbar description that adds an action text and an action event reference to the
	/// alert-like base.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebSnackbarDescription : WebBaseAlertLikeDescription
	{
		private string _actionText;
		/// <summary>
		/// Backing field for ActionRef, named differently from its property.
		/// </summary>
		private string _action;
		/// <summary>
		/// Overrides the base type's tag so this type reports "WebSnackbar".
		/// </summary>
		public override string Type
		{
			get
			{
				return "WebSnackbar";
			}
		}
		public WebSnackbarDescription()
		{
		}
		[ClientName("actionText")]
		public string ActionText
		{
			get
			{
				return this._actionText;
			}
			set
			{
				this._actionText = value;
				this.MarkDirty("ActionText");
			}
		}
		/// <summary>
		/// Marked NativeProperty and typed as "EventRef::action" in the metadata.
		/// </summary>
		[NativeProperty]
		[ClientName("actionRef")]
		public string ActionRef
		{
			get
			{
				return this._action;
			}
			set
			{
				this._action = value;
				this.MarkDirty("ActionRef");
			}
		}
	}
}
namespace Infragistics.Controls.Description
{
	using System;
	using System.Collections.Generic;
	/// <summary>
	/// Metadata for the snackbar, seeded from the alert-like base entries.
	/// </summary>
	public class WebSnackbarDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (Infragistics.Controls.Description.WebSnackbarDescriptionMetadata._metadata == null)
			{
				Infragistics.Controls.Description.WebSnackbarDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
				Infragistics.Controls.Description.WebSnackbarDescriptionMetadata.FillMetadata(Infragistics.Controls.Description.WebSnackbarDescriptionMetadata._metadata);
			}
			if (context.HasMetadata(Infragistics.Controls.Description.WebSnackbarDescriptionMetadata._metadata))
			{
				return ;
			}
			context.MarkSeen(Infragistics.Controls.Description.WebSnackbarDescriptionMetadata._metadata);
			// Registers VoidEventArgs metadata into the context when the snackbar is first seen
			// there.
			Infragistics.Controls.Description.VoidEventArgsDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// Base entries come first so that the snackbar's "__qualifiedNameTS" and "__tagNameWC"
			// overwrite any values the base set for those keys.
			Infragistics.Controls.Description.WebBaseAlertLikeDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:Snackbar";
			metadata["__tagNameWC"] = "String:igc-snackbar";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["ActionText"] = "String";
			metadata["ActionRef"] = "EventRef::action";
		}
		public static void Register(TypeDescriptionContext context)
		{
			Infragistics.Controls.Description.WebSnackbarDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebSnackbar", delegate 
			{
				return new Infragistics.Controls.Description.WebSnackbarDescription();
			});
			context.Register("WebSnackbar", Infragistics.Controls.Description.WebSnackbarDescriptionMetadata._metadata);
		}
	}
}
namespace Infragistics.Controls.Description
{
	using System;
	using System.Runtime.CompilerServices;
	/// <summary>
	/// Registers the alert-like base module first, then the snackbar metadata.
	/// </summary>
	[DontObfuscateAttribute]
	public class WebSnackbarDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			Infragistics.Controls.Description.WebBaseAlertLikeDescriptionModule.Register(context);
			Infragistics.Controls.Description.WebSnackbarDescriptionMetadata.Register(context);
		}
	}
}
namespace Infragistics.Controls.Description
{
	using System;
	using System.Runtime.CompilerServices;
	/// <summary>
	/// Sorting event payload whose Detail holds the expressions, owner and cancel flag.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebSortingEventArgsDescription : Description
	{
		/// <summary>
		/// Null until set. The metadata types it as the exported WebSortingEventArgsDetail.
		/// </summary>
		private WebSortingEventArgsDetailDescription _detail;
		public virtual string Type
		{
			get
			{
				return "WebSortingEventArgs";
			}
		}
		public WebSortingEventArgsDescription()
		{
		}
		[ClientName("detail")]
		public WebSortingEventArgsDetailDescription Detail
		{
			get
			{
				return this._detail;
			}
			set
			{
				this._detail = value;
				this.MarkDirty("Detail");
			}
		}
		/// <summary>
		/// Static flag set to true. Its alias "SortingEventArgs" matches the "__qualifiedNameTS"
		/// value without the "String:" prefix.
		/// </summary>
		[DontObfuscateAttribute]
		private static bool __marshalByValue = true;
		[DontObfuscateAttribute]
		private static string __marshalByValueAlias = "SortingEventArgs";
	}
}
namespace Infragistics.Controls.Description
{
	using System;
	using System.Collections.Generic;
	/// <summary>
	/// Metadata for the sorting payload. Registering it also pulls in the detail type and, through
	/// that, the sorting and grouping expression types.
	/// </summary>
	public class WebSortingEventArgsDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (Infragistics.Controls.Description.WebSortingEventArgsDescriptionMetadata._metadata == null)
			{
				Infragistics.Controls.Description.WebSortingEventArgsDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
				Infragistics.Controls.Description.WebSortingEventArgsDescriptionMetadata.FillMetadata(Infragistics.Controls.Description.WebSortingEventArgsDescriptionMetadata._metadata);
			}
			if (context.HasMetadata(Infragistics.Controls.Description.WebSortingEventArgsDescriptionMetadata._metadata))
			{
				return ;
			}
			context.MarkSeen(Infragistics.Controls.Description.WebSortingEventArgsDescriptionMetadata._metadata);
			// One level down the chain: the detail's EnsureMetadata then registers the expression
			// types.
			Infragistics.Controls.Description.WebSortingEventArgsDetailDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:SortingEventArgs";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebSortingEventArgsDetail";
		}
		public static void Register(TypeDescriptionContext context)
		{
			Infragistics.Controls.Description.WebSortingEventArgsDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebSortingEventArgs", delegate 
			{
				return new Infragistics.Controls.Description.WebSortingEventArgsDescription();
			});
			context.Register("WebSortingEventArgs", Infragistics.Controls.Description.WebSortingEventArgsDescriptionMetadata._metadata);
		}
	}
}
namespace Infragistics.Controls.Description
{
	using System;
	using System.Runtime.CompilerServices;
	/// <summary>
	/// Details of a sorting event: the sorting and grouping expressions, an untyped owner and a
	/// cancel flag.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebSortingEventArgsDetailDescription : Description
	{
		/// <summary>
		/// Arrays are stored and returned by reference. Changing an element does not call
		/// MarkDirty; only assigning a new array does.
		/// </summary>
		private WebSortingExpressionDescription[] _sortingExpressions;
		private WebGroupingExpressionDescription[] _groupingExpressions;
		/// <summary>
		/// Typed as object, and described as "Unknown" in the metadata.
		/// </summary>
		private object _owner;
		/// <summary>
		/// Defaults to false until set.
		/// </summary>
		private bool _cancel;
		public virtual string Type
		{
			get
			{
				return "WebSortingEventArgsDetail";
			}
		}
		public WebSortingEventArgsDetailDescription()
		{
		}
		[ClientName("sortingExpressions")]
		public WebSortingExpressionDescription[] SortingExpressions
		{
			get
			{
				return this._sortingExpressions;
			}
			set
			{
				this._sortingExpressions = value;
				this.MarkDirty("SortingExpressions");
			}
		}
		[ClientName("groupingExpressions")]
		public WebGroupingExpressionDescription[] GroupingExpressions
		{
			get
			{
				return this._groupingExpressions;
			}
			set
			{
				this._groupingExpressions = value;
				this.MarkDirty("GroupingExpressions");
			}
		}
		[ClientName("owner")]
		public object Owner
		{
			get
			{
				return this._owner;
			}
			set
			{
				this._owner = value;
				this.MarkDirty("Owner");
			}
		}
		[ClientName("cancel")]
		public bool Cancel
		{
			get
			{
				return this._cancel;
			}
			set
			{
				this._cancel = value;
				this.MarkDirty("Cancel");
			}
		}
		/// <summary>
		/// Static flag set to true. Its alias "SortingEventArgsDetail" matches the qualified name
		/// without the "String:" prefix.
		/// </summary>
		[DontObfuscateAttribute]
		private static bool __marshalByValue = true;
		[DontObfuscateAttribute]
		private static string __marshalByValueAlias = "SortingEventArgsDetail";
	}
}
namespace Infragistics.Controls.Description
{
	using System;
	using System.Collections.Generic;
	/// <summary>
	/// Metadata for the sorting detail. It registers both element types of its arrays.
	/// </summary>
	public class WebSortingEventArgsDetailDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (Infragistics.Controls.Description.WebSortingEventArgsDetailDescriptionMetadata._metadata == null)
			{
				Infragistics.Controls.Description.WebSortingEventArgsDetailDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
				Infragistics.Controls.Description.WebSortingEventArgsDetailDescriptionMetadata.FillMetadata(Infragistics.Controls.Description.WebSortingEventArgsDetailDescriptionMetadata._metadata);
			}
			if (context.HasMetadata(Infragistics.Controls.Description.WebSortingEventArgsDetailDescriptionMetadata._metadata))
			{
				return ;
			}
			context.MarkSeen(Infragistics.Controls.Description.WebSortingEventArgsDetailDescriptionMetadata._metadata);
			// Both expression types are registered because the two array properties hold them.
			// Either may already be seen in this context, in which case its EnsureMetadata returns
			// early.
			Infragistics.Controls.Description.WebSortingExpressionDescriptionMetadata.Register(context);
			Infragistics.Controls.Description.WebGroupingExpressionDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:SortingEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			// Array entries read "Array:" followed by the element's description class and a
			// shorter name.
			metadata["SortingExpressions"] = "Array:WebSortingExpressionDescription:SortingExpression";
			metadata["GroupingExpressions"] = "Array:WebGroupingExpressionDescription:GroupingExpression";
			metadata["Owner"] = "Unknown";
			metadata["Cancel"] = "Boolean";
		}
		public static void Register(TypeDescriptionContext context)
		{
			Infragistics.Controls.Description.WebSortingEventArgsDetailDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebSortingEventArgsDetail", delegate 
			{
				return new Infragistics.Controls.Description.WebSortingEventArgsDetailDescription();
			});
			context.Register("WebSortingEventArgsDetail", Infragistics.Controls.Description.WebSortingEventArgsDetailDescriptionMetadata._metadata);
		}
	}
}
namespace Infragistics.Controls.Description
{
	using System;
	using System.Runtime.CompilerServices;
	/// <summary>
	/// Sorting expression built on the base event-args description. It names a field, a direction,
	/// a case option and a strategy.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebSortingExpressionDescription : WebBaseEventArgsDescription
	{
		private string _fieldName;
		/// <summary>
		/// Direction is kept as a string; the metadata lists the names None, Asc and Desc, but
		/// nothing here checks the value.
		/// </summary>
		private string _dir;
		private bool _ignoreCase;
		private WebSortingStrategyDescription _strategy;
		/// <summary>
		/// Overrides the base type's tag so this type reports "WebSortingExpression".
		/// </summary>
		public override string Type
		{
			get
			{
				return "WebSortingExpression";
			}
		}
		public WebSortingExpressionDescription()
		{
		}
		[ClientName("fieldName")]
		public string FieldName
		{
			get
			{
				return this._fieldName;
			}
			set
			{
				this._fieldName = value;
				this.MarkDirty("FieldName");
			}
		}
		[ClientName("dir")]
		public string Dir
		{
			get
			{
				return this._dir;
			}
			set
			{
				this._dir = value;
				this.MarkDirty("Dir");
			}
		}
		[ClientName("ignoreCase")]
		public bool IgnoreCase
		{
			get
			{
				return this._ignoreCase;
			}
			set
			{
				this._ignoreCase = value;
				this.MarkDirty("IgnoreCase");
			}
		}
		[ClientName("strategy")]
		public WebSortingStrategyDescription Strategy
		{
			get
			{
				return this._strategy;
			}
			set
			{
				this._strategy = value;
				this.MarkDirty("Strategy");
			}
		}
		/// <summary>
		/// Static flag set to true. Its alias "SortingExpression" matches the qualified name
		/// without the "String:" prefix.
		/// </summary>
		[DontObfuscateAttribute]
		private static bool __marshalByValue = true;
		[DontObfuscateAttribute]
		private static string __marshalByValueAlias = "SortingExpression";
	}
}
namespace Infragistics.Controls.Description
{
	using System;
	using System.Collections.Generic;
	/// <summary>
	/// Metadata for the sorting expression, seeded from the base event-args entries, with the
	/// strategy type registered as a dependency.
	/// </summary>
	public class WebSortingExpressionDescriptionMetadata
	{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (Infragistics.Controls.Description.WebSortingExpressionDescriptionMetadata._metadata == null)
			{
				Infragistics.Controls.Description.WebSortingExpressionDescriptionMetadata._metadata = new System.Collections.Generic.Dictionary<string, string>();
				Infragistics.Controls.Description.WebSortingExpressionDescriptionMetadata.FillMetadata(Infragistics.Controls.Description.WebSortingExpressionDescriptionMetadata._metadata);
			}
			if (context.HasMetadata(Infragistics.Controls.Description.WebSortingExpressionDescriptionMetadata._metadata))
			{
				return ;
			}
			context.MarkSeen(Infragistics.Controls.Description.WebSortingExpressionDescriptionMetadata._metadata);
			// Strategy is typed as WebSortingStrategy, so that type's metadata is registered into
			// the same context.
			Infragistics.Controls.Description.WebSortingStrategyDescriptionMetadata.Register(context);
		}
		internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
		{
			// Base entries come first so this type's "__qualifiedNameTS" and its other shared keys
			// overwrite any base values.
			Infragistics.Controls.Description.WebBaseEventArgsDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:SortingExpression";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__isPlainObject"] = "Boolean";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["__isTSPlainInterface"] = "Boolean";
			metadata["FieldName"] = "String";
			// Dir has two lists, "@names" and "@constantValues", each with three
			// semicolon-separated entries in the same order.
			metadata["Dir"] = "ExportedType:string:SortingDirection";
			metadata["Dir@names"] = "None;Asc;Desc";
			metadata["Dir@constantValues"] = "0;1;2";
			metadata["IgnoreCase"] = "Boolean";
			metadata["Strategy"] = "ExportedType:WebSortingStrategy";
		}
		public static void Register(TypeDescriptionContext context)
		{
			Infragistics.Controls.Description.WebSortingExpressionDescriptionMetadata.EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebSortingExpression", delegate 
			{
				return new Infragistics.Controls.Description.WebSortingExpressionDescription();
			});
			context.Register("WebSortingExpression", Infragistics.Controls.Description.WebSortingExpressionDescriptionMetadata._metadata);
		}
	}
}
namespace Infragistics.Controls.Description
{
	using System;
	using System.Runtime.CompilerServices;
	/// <summary>
	/// Event payload whose Detail is an array of sorting expressions.
	/// </summary>
	[DontHideAttribute]
	[DontObfuscateAttribute]
	public class WebSortingExpressionEventArgsDescription : Description
	{
		/// <summary>
		/// Stored by reference and null until set. Replacing the array calls MarkDirty; editing its
		/// elements does not.
		/// </summary>
		private WebSortingExpressionDescription[] _detail;
		/// <summary>
		/// Returns "WebSortingExpressionEventArgs" as this type's tag.
		/// </summary>
		public virtual string Type
		{
			get
			{
				return "WebSortingExpressionEventArgs";
			}
		}
		public WebSortingExpressionEventArgsDescription()
		{
		}
		[ClientName("detail")]
		public WebSortingExpressionDescription[] Detail
		{
			get
			{
				return this._detail;
			}
			set
			{
				this._detail = value;
				this.MarkDirty("Detail");
			}
		}
		/// <summary>
		/// Static flag set to true with the alias "SortingExpressionEventArgs".
		/// </summary>
		[DontObfuscateAttribute]
		private static bool __marshalByValue = true;
		[DontObfuscateAttribute]
		private static string __marshalByValueAlias = "SortingExpressionEventArgs";
	}
}
