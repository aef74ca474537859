/*
 * Registers the local data source and four filter expression types (literal, property reference,
 * operation and function) as separate registrations, in that order, against one context.
 */
using System.ComponentModel;
using Infragistics.Controls.Description;
using Infragistics.Controls;

using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    [DontObfuscateAttribute]
    public class LocalDataSourceDescriptionModule
	{
		public static void Register (TypeDescriptionContext context)
		{
			LocalDataSourceDescriptionMetadata.Register(context);
			LiteralFilterExpressionDescriptionMetadata.Register(context);
			PropertyReferenceFilterExpressionDescriptionMetadata.Register(context);
			OperationFilterExpressionDescriptionMetadata.Register(context);
			FunctionFilterExpressionDescriptionMetadata.Register(context);

		}
	}
}
