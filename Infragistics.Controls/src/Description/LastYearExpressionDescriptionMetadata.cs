/*
 * Registers the last-year expression with a TypeDescriptionContext: a static dictionary is filled
 * once from the wrapper base entries, then the type name is bound both to a constructor delegate
 * and to that dictionary.
 */
using System.Collections.Generic;
using System.ComponentModel;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Editors;


namespace Infragistics.Controls.Description
{
	public class LastYearExpressionDescriptionMetadata
	{
		internal static Dictionary<string, string> _Metadata;
		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_Metadata == null)
			{
				_Metadata = new Dictionary<string, string>();
				LastYearExpressionDescriptionMetadata.FillMetadata(_Metadata);
			}
			if (context.HasMetadata(_Metadata))
			{
				return;
			}
			context.MarkSeen(_Metadata);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			WrapperExpressionDescriptionMetadata.FillMetadata(metadata);
		}

		public static void Register (TypeDescriptionContext context)
		{
			// Has to run before the Register call below, which would otherwise pass a null
			// _Metadata when nothing has filled it yet.
			EnsureMetadata(context);
			context.RegisterDescriptionConstructor("LastYearExpression", delegate() { return new LastYearExpressionDescription(); });
			context.Register("LastYearExpression", _Metadata);
		}
	}
}
