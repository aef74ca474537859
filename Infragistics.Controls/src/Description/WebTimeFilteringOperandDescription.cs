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
	/// Represents a web component TimeFilteringOperand.
	/// </summary>
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class WebTimeFilteringOperandDescription : WebBaseDateTimeFilteringOperandDescription
	{
		/// <summary>
		/// Gets the Type name for this class used for serialization.
		/// </summary>
		public override System.String Type
		{
			get
			{
				return "WebTimeFilteringOperand";
			}
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="WebTimeFilteringOperandDescription" /> class.
		/// </summary>
		public WebTimeFilteringOperandDescription() : base()
		{
		}
	}
	/// <summary>
	/// Provides metadata information to populate TypeDescriptionContext for type: WebTimeFilteringOperand.
	/// </summary>
	public class WebTimeFilteringOperandDescriptionMetadata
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
			WebBaseDateTimeFilteringOperandDescriptionMetadata.FillMetadata(metadata);
			metadata["__qualifiedNameTS"] = "String:TimeFilteringOperand";
			metadata["__packageNameWC"] = "String:grids";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importOverrideWebComponents"] = "String:igniteui-webcomponents-grids/grids/combined";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents-grids/grids";
			metadata["__skipSuffix"] = "Boolean";
		}

		/// <summary>
		/// Registers the managed type with the typeRegistry as javascript style description, because the type is [DontObfuscate]
		/// </summary>
		public static void Register(Infragistics.Controls.Description.TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebTimeFilteringOperand", () => { return new WebTimeFilteringOperandDescription(); });
			context.Register("WebTimeFilteringOperand", _metadata);
		}
	}
}
