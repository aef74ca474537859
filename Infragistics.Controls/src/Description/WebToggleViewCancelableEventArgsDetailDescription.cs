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
	/// Represents a web component ToggleViewCancelableEventArgsDetail.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebToggleViewCancelableEventArgsDetailDescription : Description
	{
		private System.String _id;
		/// <summary>
		/// Gets the Type name for this class used for serialization.
		/// </summary>
		public virtual System.String Type
		{
			get
			{
				return "WebToggleViewCancelableEventArgsDetail";
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="WebToggleViewCancelableEventArgsDetailDescription" /> class.
		/// </summary>
		public WebToggleViewCancelableEventArgsDetailDescription() : base()
		{
		}
		/// <summary>
		/// Gets/Sets the value of the WebToggleViewCancelableEventArgsDetail.Id property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientNameAttribute("id")]
		public System.String Id
		{
			get
			{
				return this._id;
			}
			set
			{
				this._id = value;
				this.MarkDirty("Id");
			}
		}

		/// <summary>Type aliasing required for proper serialization.</summary>
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static bool __marshalByValue = true;

		/// <summary>Type aliasing required for proper serialization.</summary>
		[System.Runtime.CompilerServices.DontObfuscateAttribute]
		private static string __marshalByValueAlias = "ToggleViewCancelableEventArgsDetail";
	}
	/// <summary>
	/// Provides metadata information to populate TypeDescriptionContext for type: WebToggleViewCancelableEventArgsDetail.
	/// </summary>
	public class WebToggleViewCancelableEventArgsDetailDescriptionMetadata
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
			metadata["__qualifiedNameTS"] = "String:ToggleViewCancelableEventArgsDetail";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__marshalByValue"] = "Boolean";
			metadata["__skipSuffix"] = "Boolean";
			metadata["Id"] = "String";
		}

		/// <summary>
		/// Registers the managed type with the typeRegistry as javascript style description, because the type is [DontObfuscate]
		/// </summary>
		public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebToggleViewCancelableEventArgsDetail", () => { return new WebToggleViewCancelableEventArgsDetailDescription(); });
			context.Register("WebToggleViewCancelableEventArgsDetail", _metadata);
		}
	}
}
