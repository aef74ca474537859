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
	/// Represents a web component ThemeController.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebThemeControllerDescription : Description
	{
		/// <summary>
		/// Gets the Type name for this class used for serialization.
		/// </summary>
		public virtual System.String Type
		{
			get
			{
				return "WebThemeController";
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="WebThemeControllerDescription" /> class.
		/// </summary>
		public WebThemeControllerDescription() : base()
		{
		}
	}
	/// <summary>
	/// Provides metadata information to populate TypeDescriptionContext for type: WebThemeController.
	/// </summary>
	public class WebThemeControllerDescriptionMetadata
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
			metadata["__qualifiedNameTS"] = "String:ThemeController";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
		}

		/// <summary>
		/// Registers the managed type with the typeRegistry as javascript style description, because the type is [DontObfuscate]
		/// </summary>
		public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebThemeController", () => { return new WebThemeControllerDescription(); });
			context.Register("WebThemeController", _metadata);
		}
	}
}
