/*
 * Describes a text cell info as a CellInfoDescription with one string TextValue and registers it
 * under "TextCellInfo". Its metadata extends the cell info entries with TextValue typed as String.
 * TextHeaderCellInfoDescription derives from this class, and its metadata reuses this fill.
 */
using Infragistics;
using System.Collections.Generic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class TextCellInfoDescription : CellInfoDescription
	{
		string _textValue;

		public override string Type { get { return "TextCellInfo"; } }

		[ClientName("textValue")]
		public string TextValue { get { return _textValue; } set { _textValue = value; MarkDirty("TextValue"); } }

		/// <summary>
		/// The marshal-by-value alias "TextCellModel" is a separate name from the Type string
		/// "TextCellInfo".
		/// </summary>
		[DontObfuscate]
		static bool __marshalByValue = true;
		[DontObfuscate]
		static string __marshalByValueAlias = "TextCellModel";
	}

	public class TextCellInfoDescriptionMetadata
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
			CellInfoDescriptionMetadata.FillMetadata(metadata);
			// Example: after this line the dictionary holds every base cell info key plus
			// "TextValue" mapped to "String".
			metadata["TextValue"] = "String";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);

			context.RegisterDescriptionConstructor("TextCellInfo", () => new TextCellInfoDescription());
			context.Register("TextCellInfo", _metadata);
		}

	}
}
