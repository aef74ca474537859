/*
 * Filter expression combining Left and Right subexpressions with an operator type.
 */
namespace Infragistics.Controls.DataSource
{
	public interface IOperationFilterExpression : IFilterExpression
	{
		FilterExpressionOperatorType Operator { get; }

		IFilterExpression Left { get; }

		IFilterExpression Right { get; }
	}
}
