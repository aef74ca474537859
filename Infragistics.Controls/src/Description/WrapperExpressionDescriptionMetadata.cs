/*
 * Builds the WrapperExpression metadata from the filter expression entries plus the three wrapper
 * properties, then registers it under WrapperExpression.
 */
using System;
using System.Collections.Generic;

namespace Infragistics.Controls.Description
{
	public class WrapperExpressionDescriptionMetadata
	{
		private static Dictionary<string, string> _metadata;

		private static void EnsureMetadata(TypeDescriptionContext context)
		{
			if (_metadata == null)
			{
				_metadata = new Dictionary<string, string>();
				FillMetadata(_metadata);
			}

			if (context.HasMetadata(_metadata))
				return;

			context.MarkSeen(_metadata);
			FilterExpressionDescriptionMetadata.Register(context);
		}

		internal static void FillMetadata(Dictionary<string, string> metadata)
		{
			// Base entries go in first, so the wrapper keys written after them overwrite any base
			// entry with the same name.
			FilterExpressionDescriptionMetadata.FillMetadata(metadata);
			metadata["InnerExpression"] = "ExportedType:IFilterExpression";
			metadata["Expression"] = "ExportedType:FilterExpression";
			metadata["PropertyName"] = "String";
		}

		public static void Register(TypeDescriptionContext context)
		{
			EnsureMetadata(context);
			// No constructor is registered, because WrapperExpressionDescription is abstract and
			// cannot be instantiated.
			context.Register("WrapperExpression", _metadata);
		}
	}
}
