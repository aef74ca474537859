using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using Infragistics.Themes;
using System.Globalization;using Infragistics.Controls.Interactions;
namespace Infragistics.Controls.Description
{
	/// <summary>
	/// Represents a web component Textarea.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebTextareaDescription : Description
	{
		private System.String _autocomplete;
		private System.String _autocapitalize;
		private System.String _inputMode;
		private System.String _label;
		private System.Double _maxLength;
		private System.Double _minLength;
		private System.Boolean _outlined;
		private System.String _placeholder;
		private System.Boolean _readOnly;
		private System.String _resize;
		private System.Double _rows;
		private System.String _value;
		private System.Boolean _spellcheck;
		private System.String _wrap;
		private System.Boolean _validateOnly;
		private System.Boolean _disabled;
		private System.Boolean _required;
		private System.String _name;
		private System.Boolean _invalid;
		private System.String _input;
		private System.String _change;
		private System.String _focus;
		private System.String _blur;
		/// <summary>
		/// Gets the Type name for this class used for serialization.
		/// </summary>
		public virtual System.String Type
		{
			get
			{
				return "WebTextarea";
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="WebTextareaDescription" /> class.
		/// </summary>
		public WebTextareaDescription() : base()
		{
		}
		/// <summary>
		/// Gets/Sets the value of the WebTextarea.Autocomplete property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("autocomplete")]
		public System.String Autocomplete
		{
			get
			{
				return this._autocomplete;
			}
			set
			{
				this._autocomplete = value;
				this.MarkDirty("Autocomplete");
			}
		}
		/// <summary>
		/// Gets/Sets the value of the WebTextarea.Autocapitalize property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("autocapitalize")]
		public System.String Autocapitalize
		{
			get
			{
				return this._autocapitalize;
			}
			set
			{
				this._autocapitalize = value;
				this.MarkDirty("Autocapitalize");
			}
		}
		/// <summary>
		/// Gets/Sets the value of the WebTextarea.InputMode property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("inputMode")]
		public System.String InputMode
		{
			get
			{
				return this._inputMode;
			}
			set
			{
				this._inputMode = value;
				this.MarkDirty("InputMode");
			}
		}
		/// <summary>
		/// Gets/Sets the value of the WebTextarea.Label property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("label")]
		public System.String Label
		{
			get
			{
				return this._label;
			}
			set
			{
				this._label = value;
				this.MarkDirty("Label");
			}
		}
		/// <summary>
		/// Gets/Sets the value of the WebTextarea.MaxLength property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("maxLength")]
		public System.Double MaxLength
		{
			get
			{
				return this._maxLength;
			}
			set
			{
				this._maxLength = value;
				this.MarkDirty("MaxLength");
			}
		}
		/// <summary>
		/// Gets/Sets the value of the WebTextarea.MinLength property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("minLength")]
		public System.Double MinLength
		{
			get
			{
				return this._minLength;
			}
			set
			{
				this._minLength = value;
				this.MarkDirty("MinLength");
			}
		}
		/// <summary>
		/// Gets/Sets the value of the WebTextarea.Outlined property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("outlined")]
		public System.Boolean Outlined
		{
			get
			{
				return this._outlined;
			}
			set
			{
				this._outlined = value;
				this.MarkDirty("Outlined");
			}
		}
		/// <summary>
		/// Gets/Sets the value of the WebTextarea.Placeholder property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("placeholder")]
		public System.String Placeholder
		{
			get
			{
				return this._placeholder;
			}
			set
			{
				this._placeholder = value;
				this.MarkDirty("Placeholder");
			}
		}
		/// <summary>
		/// Gets/Sets the value of the WebTextarea.ReadOnly property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("readOnly")]
		public System.Boolean ReadOnly
		{
			get
			{
				return this._readOnly;
			}
			set
			{
				this._readOnly = value;
				this.MarkDirty("ReadOnly");
			}
		}
		/// <summary>
		/// Gets/Sets the value of the WebTextarea.Resize property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("resize")]
		public System.String Resize
		{
			get
			{
				return this._resize;
			}
			set
			{
				this._resize = value;
				this.MarkDirty("Resize");
			}
		}
		/// <summary>
		/// Gets/Sets the value of the WebTextarea.Rows property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("rows")]
		public System.Double Rows
		{
			get
			{
				return this._rows;
			}
			set
			{
				this._rows = value;
				this.MarkDirty("Rows");
			}
		}
		/// <summary>
		/// Gets/Sets the value of the WebTextarea.Value property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("value")]
		public System.String Value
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
		/// <summary>
		/// Gets/Sets the value of the WebTextarea.Spellcheck property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("spellcheck")]
		public System.Boolean Spellcheck
		{
			get
			{
				return this._spellcheck;
			}
			set
			{
				this._spellcheck = value;
				this.MarkDirty("Spellcheck");
			}
		}
		/// <summary>
		/// Gets/Sets the value of the WebTextarea.Wrap property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("wrap")]
		public System.String Wrap
		{
			get
			{
				return this._wrap;
			}
			set
			{
				this._wrap = value;
				this.MarkDirty("Wrap");
			}
		}
		/// <summary>
		/// Gets/Sets the value of the WebTextarea.ValidateOnly property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("validateOnly")]
		public System.Boolean ValidateOnly
		{
			get
			{
				return this._validateOnly;
			}
			set
			{
				this._validateOnly = value;
				this.MarkDirty("ValidateOnly");
			}
		}
		/// <summary>
		/// Gets/Sets the value of the WebTextarea.Disabled property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("disabled")]
		public System.Boolean Disabled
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
		/// <summary>
		/// Gets/Sets the value of the WebTextarea.Required property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("required")]
		public System.Boolean Required
		{
			get
			{
				return this._required;
			}
			set
			{
				this._required = value;
				this.MarkDirty("Required");
			}
		}
		/// <summary>
		/// Gets/Sets the value of the WebTextarea.Name property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("name")]
		public System.String Name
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
		/// <summary>
		/// Gets/Sets the value of the WebTextarea.Invalid property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("invalid")]
		public System.Boolean Invalid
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
		/// Gets/Sets the value of the WebTextarea.InputRef property.
		/// </summary>
		[System.Runtime.CompilerServices.NativePropertyAttribute]
		[System.Runtime.CompilerServices.ClientNameAttribute("inputRef")]
		public System.String InputRef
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
		/// Gets/Sets the value of the WebTextarea.ChangeRef property.
		/// </summary>
		[System.Runtime.CompilerServices.NativePropertyAttribute]
		[System.Runtime.CompilerServices.ClientNameAttribute("changeRef")]
		public System.String ChangeRef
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
		/// <summary>
		/// Gets/Sets the value of the WebTextarea.FocusRef property.
		/// </summary>
		[System.Runtime.CompilerServices.NativePropertyAttribute]
		[System.Runtime.CompilerServices.ClientNameAttribute("focusRef")]
		public System.String FocusRef
		{
			get
			{
				return this._focus;
			}
			set
			{
				this._focus = value;
				this.MarkDirty("FocusRef");
			}
		}
		/// <summary>
		/// Gets/Sets the value of the WebTextarea.BlurRef property.
		/// </summary>
		[System.Runtime.CompilerServices.NativePropertyAttribute]
		[System.Runtime.CompilerServices.ClientNameAttribute("blurRef")]
		public System.String BlurRef
		{
			get
			{
				return this._blur;
			}
			set
			{
				this._blur = value;
				this.MarkDirty("BlurRef");
			}
		}
	}
	/// <summary>
	/// Provides metadata information to populate TypeDescriptionContext for type: WebTextarea.
	/// </summary>
	public class WebTextareaDescriptionMetadata
	{
		private static Dictionary<System.String, System.String> _metadata;

		private static void EnsureMetadata(Infragistics.Controls.Description.TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<System.String, System.String>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);

			WebComponentValueChangedEventArgsDescriptionMetadata.Register(context);

			VoidEventArgsDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<System.String, System.String> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:Textarea";
			metadata["__tagNameWC"] = "String:igc-textarea";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["Autocomplete"] = "String";
			metadata["Autocapitalize"] = "ExportedType:string:TextareaAutocapitalize";
			metadata["Autocapitalize@stringUnion"] = "WebComponents;React";
			metadata["Autocapitalize@names"] = "None;Off;On;Sentences;Words;Characters";
			metadata["InputMode"] = "ExportedType:string:TextareaInputMode";
			metadata["InputMode@stringUnion"] = "WebComponents;React";
			metadata["InputMode@names"] = "None;Email;Search;Tel;Text;Url;Decimal;Numeric";
			metadata["Label"] = "String";
			metadata["MaxLength"] = "Number:double";
			metadata["MinLength"] = "Number:double";
			metadata["Outlined"] = "Boolean";
			metadata["Placeholder"] = "String";
			metadata["ReadOnly"] = "Boolean";
			metadata["Resize"] = "ExportedType:string:TextareaResize";
			metadata["Resize@stringUnion"] = "WebComponents;React";
			metadata["Resize@names"] = "None;Vertical;Auto";
			metadata["Rows"] = "Number:double";
			metadata["Value"] = "String";
			metadata["Spellcheck"] = "Boolean";
			metadata["Wrap"] = "ExportedType:string:TextareaWrap";
			metadata["Wrap@stringUnion"] = "WebComponents;React";
			metadata["Wrap@names"] = "Off;Hard;Soft";
			metadata["ValidateOnly"] = "Boolean";
			metadata["Disabled"] = "Boolean";
			metadata["Required"] = "Boolean";
			metadata["Name"] = "String";
			metadata["Invalid"] = "Boolean";
			metadata["InputRef"] = "EventRef::input";
			metadata["ChangeRef"] = "EventRef::change";
			metadata["FocusRef"] = "EventRef::focus";
			metadata["BlurRef"] = "EventRef::blur";
		}

		/// <summary>
		/// Registers the managed type with the typeRegistry as javascript style description, because the type is [DontObfuscate]
		/// </summary>
		public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebTextarea", () => { return new WebTextareaDescription(); });
			context.Register("WebTextarea", _metadata);
		}
	}
	/// <summary>
	/// Registers all the managed description types with the typeRegistry as javascript style description, because the types are [DontObfuscate]
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebTextareaDescriptionModule
	{
		/// <summary>
		/// Registers the managed types with the typeRegistry.
		/// </summary>
		public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
		{
			WebTextareaDescriptionMetadata.Register(context);
		}
	}
}
