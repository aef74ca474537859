/*
 * Describes a row-editor cell that adds no properties to CellInfoDescription and registers it
 * under the name EditorRowCellInfo. Its metadata copies the base cell entries once into a shared
 * dictionary.
 */
using System;
using System.Runtime.CompilerServices;
using System.Collections.Generic;
using System.Windows;

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	[DontHide]
	public class EditorRowCellInfoDescription : CellInfoDescription
	{
		public override string Type { get { return "EditorRowCellInfo"; } }
		public EditorRowCellInfoDescription() { }

		/// <summary>
		/// The alias is EditorRowCellModel, which is not the same as the Type string
		/// EditorRowCellInfo.
		/// </summary>
		[DontObfuscate]
		private static bool __marshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "EditorRowCellModel";
	}
	public class EditorRowCellInfoDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			// Returns early for a context that already has this dictionary. Unlike the editor
			// cell, nothing beyond MarkSeen runs here.
			if (context.HasMetadata(_metadata))
			{
				return;
			}

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			CellInfoDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// The factory and the metadata are keyed by the same literal, which must stay in step
			// with Type.
			context.RegisterDescriptionConstructor("EditorRowCellInfo", () => { return new EditorRowCellInfoDescription(); });
			context.Register("EditorRowCellInfo", _metadata);
		}
	}
}
