/*
 * Describes a column chooser: a target grid reference, a title with its font and colour, filter
 * placeholder text, theme, density and background colour. ColumnChooserDescription stores each
 * value in a private field and passes the property's name to MarkDirty on every set.
 * ColumnChooserDescriptionMetadata maps those names to type tags and registers the tags and a
 * factory under "ColumnChooser", the same string Type returns. Its EnsureMetadata registers no
 * nested descriptions, so a repeat pass for a context only skips MarkSeen.
 */
using Infragistics.Controls.Description;

using System;
using System.Collections.Generic;



namespace Infragistics.Controls.Description
{
	#region Class: ColumnChooserDescription
	/// <summary>
	/// Every setter writes its field before calling MarkDirty, and calls it even when the value has
	/// not changed.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class ColumnChooserDescription : Description
	{
		/// <summary>
		/// A reference string. Its metadata tag is DataRef, with TargetGrid given only for the w
		/// and wf keys.
		/// </summary>
		private string _targetGridRef;

	    private string _title;

	    /// <summary>
	    /// The four title font fields are set one by one. Their web metadata entries all name
	    /// titleStyle, each with its own transform.
	    /// </summary>
	    private string _titleFontFamily;

	    private double _titleFontSize;

	    private string _titleFontStyle;

	    private string _titleFontWeight;

	    private string _titleColor;

	    private string _filterPlaceholderText;

	    private string _baseTheme;

	    private string _density;

	    private string _backgroundColor;

	    /// <summary>
	    /// The constant "ColumnChooser" matches the name passed to RegisterDescriptionConstructor
	    /// and Register in the metadata class below.
	    /// </summary>
	    public virtual string Type
	    {
		    get
		    {
		        return "ColumnChooser";
		    }
	    }

		/// <summary>
		/// Called by the registered factory lambda. It assigns nothing, so each instance starts
		/// with default values.
		/// </summary>
		public ColumnChooserDescription() { }

		[System.Runtime.CompilerServices.ClientNameAttribute("targetGridRef")]
		public string TargetGridRef 
		{
			get
			{
				return this._targetGridRef;
			}
			set
			{
				this._targetGridRef = value;
				this.MarkDirty("TargetGridRef");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("title")]
		public string Title 
		{
			get
			{
				return this._title;
			}
			set
			{
				this._title = value;
				// Null and empty titles are stored as given; nothing here checks them.
				this.MarkDirty("Title");
			}
		}

		[System.Runtime.CompilerServices.NativePropertyAttribute]
		[System.Runtime.CompilerServices.ClientNameAttribute("titleFontFamily")]
		public string TitleFontFamily 
		{
			get
			{
				return this._titleFontFamily;
			}
			set
			{
				this._titleFontFamily = value;
				this.MarkDirty("TitleFontFamily");
			}
		}

		[System.Runtime.CompilerServices.NativePropertyAttribute]
		[System.Runtime.CompilerServices.ClientNameAttribute("titleFontSize")]
		public double TitleFontSize 
		{
			get
			{
				return this._titleFontSize;
			}
			set
			{
				// Any double is stored without a range check, negative or NaN included.
				this._titleFontSize = value;
				this.MarkDirty("TitleFontSize");
			}
		}

		[System.Runtime.CompilerServices.NativePropertyAttribute]
		[System.Runtime.CompilerServices.ClientNameAttribute("titleFontStyle")]
		public string TitleFontStyle 
		{
			get
			{
				return this._titleFontStyle;
			}
			set
			{
				this._titleFontStyle = value;
				this.MarkDirty("TitleFontStyle");
			}
		}

		[System.Runtime.CompilerServices.NativePropertyAttribute]
		[System.Runtime.CompilerServices.ClientNameAttribute("titleFontWeight")]
		public string TitleFontWeight 
		{
			get
			{
				return this._titleFontWeight;
			}
			set
			{
				this._titleFontWeight = value;
				this.MarkDirty("TitleFontWeight");
			}
		}

		[System.Runtime.CompilerServices.ClientNameAttribute("titleColor")]
		public string TitleColor 
		{
			get
			{
				return this._titleColor;
			}
			set
			{
				this._titleColor = value;
				this.MarkDirty("TitleColor");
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
	}
    #endregion // ColumnChooserDescription

    #region Class: ColumnChooserDescriptionMetadata
    /// <summary>
    /// Keeps one static name-to-tag map for ColumnChooser, shared by every context it is registered
    /// with.
    /// </summary>
    public class ColumnChooserDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			// FillMetadata runs only while _metadata is null, so the entries are written once per
			// process.
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				ColumnChooserDescriptionMetadata.FillMetadata(_metadata);
			}

			// Nothing follows MarkSeen, so this check only stops MarkSeen from running twice for a
			// context that already reports the map.
			if (context.HasMetadata(_metadata))
				return;
			else
				context.MarkSeen(_metadata);
				
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// The parenthesized prefix names only w and wf, unlike the title font entries, which
			// also list xam and web.
			metadata["TargetGridRef"] = @"(w:TargetGrid,wf:TargetGrid)DataRef::object";
			metadata["Title"] = @"String";
			metadata["TitleFontFamily"] = @"(w:TitleFontFamily/FontFamilyTransform,xam:TitleFontFamily,wf:TitleFontFamily,web:titleStyle/FontFamilyTransform)String";
			metadata["TitleFontSize"] = @"(w:TitleFontSize,xam:TitleFontSize,wf:TitleFontSize,web:titleStyle/FontSizeTransform)Number:double";
			metadata["TitleFontStyle"] = @"(w:TitleFontStyle/FontStyleTransform,xam:TitleFontFamily/FontStyleTransform,wf:TitleFontFamily/FontStyleTransform,web:titleStyle/FontStyleTransform)String";
			metadata["TitleFontWeight"] = @"(w:TitleFontWeight/FontWeightTransform,xam:TitleFontFamily/FontWeightTransform,wf:TitleFontFamily/FontWeightTransform,web:titleStyle/FontWeightTransform)String";
			metadata["TitleColor"] = @"Brush";
			metadata["FilterPlaceholderText"] = @"String";
			metadata["BaseTheme"] = @"ExportedType:string:BaseControlTheme";
			// The "@names" entries list the ExportedType names: seven for BaseControlTheme and
			// four for ControlDisplayDensity.
			metadata["BaseTheme@names"] = "Default;DenaliLight;MaterialLight;SlingshotLight;SlingshotDark;RevealLight;RevealDark";
			metadata["Density"] = @"ExportedType:string:ControlDisplayDensity";
			metadata["Density@names"] = "Auto;Comfortable;Cosy;Compact";
			metadata["BackgroundColor"] = @"Brush";
			}

        /// <summary>
        /// Registers this description module with the context.
        /// </summary>
        /// <param name="context"></param>
        public static void Register(TypeDescriptionContext context)
        {
            // Must run before Register below, which would otherwise pass a null _metadata on the
            // first registration.
            ColumnChooserDescriptionMetadata.EnsureMetadata(context);
            context.RegisterDescriptionConstructor("ColumnChooser", () => { return new ColumnChooserDescription(); });
            context.Register("ColumnChooser", _metadata);
        }
	}
    #endregion // ColumnChooserDescriptionMetadata
}
