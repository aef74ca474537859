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
	/// Represents a web component ToggleButton.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebToggleButtonDescription : Description
	{
		private System.String _value;
		private System.Boolean _selected;
		private System.Boolean _disabled;
		/// <summary>
		/// Gets the Type name for this class used for serialization.
		/// </summary>
		public virtual System.String Type
		{
			get
			{
				return "WebToggleButton";
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="WebToggleButtonDescription" /> class.
		/// </summary>
		public WebToggleButtonDescription() : base()
		{
		}
		/// <summary>
		/// Gets/Sets the value of the WebToggleButton.Value property.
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
		/// Gets/Sets the value of the WebToggleButton.Selected property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("selected")]
		public System.Boolean Selected
		{
			get
			{
				return this._selected;
			}
			set
			{
				this._selected = value;
				this.MarkDirty("Selected");
			}
		}
		/// <summary>
		/// Gets/Sets the value of the WebToggleButton.Disabled property.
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
	}
	/// <summary>
	/// Provides metadata information to populate TypeDescriptionContext for type: WebToggleButton.
	/// </summary>
	public class WebToggleButtonDescriptionMetadata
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
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<System.String, System.String> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:ToggleButton";
			metadata["__tagNameWC"] = "String:igc-toggle-button";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["Value"] = "String";
			metadata["Selected"] = "Boolean";
			metadata["Disabled"] = "Boolean";
		}

		/// <summary>
		/// Registers the managed type with the typeRegistry as javascript style description, because the type is [DontObfuscate]
		/// </summary>
		public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebToggleButton", () => { return new WebToggleButtonDescription(); });
			context.Register("WebToggleButton", _metadata);
		}
	}
	/// <summary>
	/// Registers all the managed description types with the typeRegistry as javascript style description, because the types are [DontObfuscate]
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebToggleButtonDescriptionModule
	{
		/// <summary>
		/// Registers the managed types with the typeRegistry.
		/// </summary>
		public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
		{
			WebToggleButtonDescriptionMetadata.Register(context);
		}
	}
}
