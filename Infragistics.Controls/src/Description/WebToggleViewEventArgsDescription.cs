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
	/// Represents a web component ToggleViewEventArgs.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebToggleViewEventArgsDescription : Description
	{
		private WebToggleViewEventArgsDetailDescription _detail;
		/// <summary>
		/// Gets the Type name for this class used for serialization.
		/// </summary>
		public virtual System.String Type
		{
			get
			{
				return "WebToggleViewEventArgs";
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="WebToggleViewEventArgsDescription" /> class.
		/// </summary>
		public WebToggleViewEventArgsDescription() : base()
		{
		}
		/// <summary>
		/// Gets/Sets the value of the WebToggleViewEventArgs.Detail property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("detail")]
		public WebToggleViewEventArgsDetailDescription Detail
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

		/// <summary>Type aliasing required for proper serialization.</summary>
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static bool __marshalByValue = true;

		/// <summary>Type aliasing required for proper serialization.</summary>
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static string __marshalByValueAlias = "ToggleViewEventArgs";
	}
	/// <summary>
	/// Provides metadata information to populate TypeDescriptionContext for type: WebToggleViewEventArgs.
	/// </summary>
	public class WebToggleViewEventArgsDescriptionMetadata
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

			WebToggleViewEventArgsDetailDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<System.String, System.String> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:ToggleViewEventArgs";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebToggleViewEventArgsDetail";
		}

		/// <summary>
		/// Registers the managed type with the typeRegistry as javascript style description, because the type is [DontObfuscate]
		/// </summary>
		public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebToggleViewEventArgs", () => { return new WebToggleViewEventArgsDescription(); });
			context.Register("WebToggleViewEventArgs", _metadata);
		}
	}
}
