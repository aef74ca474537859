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
	/// Represents a web component ToggleViewCancelableEventArgs.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebToggleViewCancelableEventArgsDescription : Description
	{
		private WebToggleViewCancelableEventArgsDetailDescription _detail;
		/// <summary>
		/// Gets the Type name for this class used for serialization.
		/// </summary>
		public virtual System.String Type
		{
			get
			{
				return "WebToggleViewCancelableEventArgs";
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="WebToggleViewCancelableEventArgsDescription" /> class.
		/// </summary>
		public WebToggleViewCancelableEventArgsDescription() : base()
		{
		}
		/// <summary>
		/// Gets/Sets the value of the WebToggleViewCancelableEventArgs.Detail property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("detail")]
		public WebToggleViewCancelableEventArgsDetailDescription Detail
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
		private static string __marshalByValueAlias = "ToggleViewCancelableEventArgs";
	}
	/// <summary>
	/// Provides metadata information to populate TypeDescriptionContext for type: WebToggleViewCancelableEventArgs.
	/// </summary>
	public class WebToggleViewCancelableEventArgsDescriptionMetadata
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

			WebToggleViewCancelableEventArgsDetailDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(System.Collections.Generic.Dictionary<System.String, System.String> metadata)
		{
			metadata["__qualifiedNameTS"] = "String:ToggleViewCancelableEventArgs";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Detail"] = "ExportedType:WebToggleViewCancelableEventArgsDetail";
		}

		/// <summary>
		/// Registers the managed type with the typeRegistry as javascript style description, because the type is [DontObfuscate]
		/// </summary>
		public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebToggleViewCancelableEventArgs", () => { return new WebToggleViewCancelableEventArgsDescription(); });
			context.Register("WebToggleViewCancelableEventArgs", _metadata);
		}
	}
}
