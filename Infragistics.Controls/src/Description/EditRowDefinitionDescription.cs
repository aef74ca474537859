/*
 * Describes an edit-row definition that adds no properties to DefinitionBaseDescription, and
 * registers it under the name EditRowDefinition. Its metadata is only the base definition's
 * entries, copied into a dictionary that is built once and reused.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	[DontHide]
	public class EditRowDefinitionDescription : DefinitionBaseDescription
	{
		public override string Type { get { return "EditRowDefinition"; } }
		public EditRowDefinitionDescription() { }

		/// <summary>
		/// The alias here is the same string as Type.
		/// </summary>
		[DontObfuscate]
		private static bool __canMarshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "EditRowDefinition";
	}
	public class EditRowDefinitionDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// A context that already reports this dictionary returns early, so the MarkSeen call
			// only runs for a context that does not have it yet.
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			DefinitionBaseDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// Register passes literals rather than Type, so these names must change together with
			// Type.
			context.RegisterDescriptionConstructor("EditRowDefinition", () => { return new EditRowDefinitionDescription(); });
			context.Register("EditRowDefinition", _metadata);
		}
	}
}
