/*
 * Describes the Accordion type to a TypeDescriptionContext. One static dictionary of encoded
 * entries is built on first use and shared by every context. Register then adds a factory for
 * WebAccordionDescription and files the dictionary under "WebAccordion".
 */
namespace Infragistics.Controls.Description
{
	using System;
    using System.Collections.Generic;
	using Infragistics.Controls.Description;
	using Infragistics.Shared;
	using Infragistics.Controls.Primitives;
	using System.Windows;
	using System.Windows.Controls;

	/// <summary>
	/// Defines how to attach a data adapter for the Accordion
	/// </summary>
	public class WebAccordionDescriptionMetadata
	{
		#region Static Methods

		private static Dictionary<string, string> _metadata;

		/// <summary>
		/// Builds the shared dictionary once, then marks that same instance as seen in the given
		/// context; marking it again is a no-op.
		/// </summary>
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}
			if (context.HasMetadata(_metadata))
			{
				return;
			}
			context.MarkSeen(_metadata);
		}
			
		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Values use the encoding GetMetadata parses: "String:igc-accordion" gives known type
			// String and external type igc-accordion, while "Boolean" alone sets only the known
			// type.
			metadata["__qualifiedNameTS"] = "String:Accordion";
			metadata["__tagNameWC"] = "String:igc-accordion";
			metadata["__skipModuleRegisterWebComponents"] = "Boolean";
			metadata["__importTypesWebComponents"] = "String:igniteui-webcomponents";
			metadata["SingleExpand"] = "Boolean";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("WebAccordion", () => {
				return new WebAccordionDescription();
			});
			context.Register("WebAccordion", _metadata);
		}

		#endregion
	}
}
