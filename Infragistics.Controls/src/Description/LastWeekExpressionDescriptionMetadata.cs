/*
 * Registers the last-week expression with a TypeDescriptionContext: a static dictionary is filled
 * once from the offsettable-week base entries, then the type name is bound both to a constructor
 * delegate and to that dictionary.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Editors;


namespace Infragistics.Controls.Description
{
	public class LastWeekExpressionDescriptionMetadata
	{
		internal static Dictionary<string, string> _Metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_Metadata == null)
			{
				_Metadata = new Dictionary<string, string>();
				LastWeekExpressionDescriptionMetadata.FillMetadata(_Metadata);
			}
			if (context.HasMetadata(_Metadata))
			{
				return;
			}
			context.MarkSeen(_Metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Copies the offsettable-week base entries; this type adds no keys of its own.
			OffsettableWeekExpressionDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register (TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("LastWeekExpression", delegate() { return new LastWeekExpressionDescription(); });
			context.Register("LastWeekExpression", _Metadata);
		}
	}
}
