/*
 * Describes a text header cell by extending TextCellInfoDescription with column options and sort
 * indicator settings, and registers it under "TextHeaderCellInfo". FillMetadata chains through
 * TextCellInfoDescriptionMetadata and then CellInfoDescriptionMetadata before adding its own eight
 * keys, so the dictionary covers the whole inheritance line. Register ensures the shared
 * dictionary exists before handing it to the context.
 */
using Infragistics;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class TextHeaderCellInfoDescription : TextCellInfoDescription
	{
		/// <summary>
		/// Unset fields keep C# defaults, false for the flag and null for the strings, and nothing
		/// is marked dirty until a setter runs.
		/// </summary>
		bool _isColumnOptionsEnabled;
		string _sortIndicatorStyle;
		string _columnOptionsIconAlignment;
		string _columnOptionsIconColor;
		string _columnOptionsIconBehavior;

		public override string Type { get { return "TextHeaderCellInfo"; } }

		[ClientName("isColumnOptionsEnabled")]
		public bool IsColumnOptionsEnabled { get { return _isColumnOptionsEnabled; } set { _isColumnOptionsEnabled = value; MarkDirty("IsColumnOptionsEnabled"); } }

		[ClientName("sortIndicatorStyle")]
		public string SortIndicatorStyle { get { return _sortIndicatorStyle; } set { _sortIndicatorStyle = value; MarkDirty("SortIndicatorStyle"); } }

		[ClientName("columnOptionsIconAlignment")]
		public string ColumnOptionsIconAlignment { get { return _columnOptionsIconAlignment; } set { _columnOptionsIconAlignment = value; MarkDirty("ColumnOptionsIconAlignment"); } }

		[ClientName("columnOptionsIconColor")]
		public string ColumnOptionsIconColor { get { return _columnOptionsIconColor; } set { _columnOptionsIconColor = value; MarkDirty("ColumnOptionsIconColor"); } }

		[ClientName("columnOptionsIconBehavior")]
		public string ColumnOptionsIconBehavior { get { return _columnOptionsIconBehavior; } set { _columnOptionsIconBehavior = value; MarkDirty("ColumnOptionsIconBehavior"); } }

		/// <summary>
		/// The marshal-by-value alias "TextHeaderCellModel" differs from the Type string
		/// "TextHeaderCellInfo".
		/// </summary>
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "TextHeaderCellModel";
	}

	public class TextHeaderCellInfoDescriptionMetadata
	{
		static Dictionary<string, string> _metadata;

		static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Example: TextValue and the cell info keys come from this call. The eight assignments
			// below add their keys, and any duplicate key is overwritten by the later assignment.
			TextCellInfoDescriptionMetadata.FillMetadata(metadata);
			metadata["IsColumnOptionsEnabled"] = "Boolean";
			metadata["SortIndicatorStyle"] = "ExportedType:string:SortIndicatorStyle";
			// Enum-like settings are stored as plain strings, and the "@names" keys list the
			// accepted names. For example, SortIndicatorStyle accepts Default, FadingUpDownArrows,
			// FadingSimpleUpDownArrows or Unset.
			metadata["SortIndicatorStyle@names"] = "Default;FadingUpDownArrows;FadingSimpleUpDownArrows;Unset";
			metadata["ColumnOptionsIconAlignment"] = "ExportedType:string:ColumnOptionsIconAlignment";
			metadata["ColumnOptionsIconAlignment@names"] = "Unset;None;Opposite";
			// The icon color is held as a string on the description but is typed as Brush in the
			// metadata.
			metadata["ColumnOptionsIconColor"] = "Brush";
			metadata["ColumnOptionsIconBehavior"] = "ExportedType:string:ColumnOptionsIconBehavior";
			metadata["ColumnOptionsIconBehavior@names"] = "Unset;AlwaysVisible;AppearOnHover;AppearOnHoverAnimate";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("TextHeaderCellInfo", () => new TextHeaderCellInfoDescription());
			context.Register("TextHeaderCellInfo", _metadata);
		}

	}
}
