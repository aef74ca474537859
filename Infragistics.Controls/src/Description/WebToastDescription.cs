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
	/// Represents a web component Toast.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebToastDescription : WebBaseAlertLikeDescription
	{
		/// <summary>
		/// Gets the Type name for this class used for serialization.
		/// </summary>
		public override System.String Type
		{
			get
			{
				return "WebToast";
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="WebToastDescription" /> class.
		/// </summary>
		public WebToastDescription() : base()
		{
		}
	}
	/// <summary>
	/// Provides metadata information to populate TypeDescriptionContext for type: WebToast.
	/// </summary>
	public class WebToastDescriptionMetadata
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
			WebBaseAlertLikeDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:Toast";
			metadata["__tagNameWC"] = "String:igc-toast";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
		}

		/// <summary>
		/// Registers the managed type with the typeRegistry as javascript style description, because the type is [DontObfuscate]
		/// </summary>
		public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebToast", () => { return new WebToastDescription(); });
			context.Register("WebToast", _metadata);
		}
	}
	/// <summary>
	/// Registers all the managed description types with the typeRegistry as javascript style description, because the types are [DontObfuscate]
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebToastDescriptionModule
	{
		/// <summary>
		/// Registers the managed types with the typeRegistry.
		/// </summary>
		public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
		{
			WebBaseAlertLikeDescriptionModule.Register(context);
			WebToastDescriptionMetadata.Register(context);
		}
	}
}
