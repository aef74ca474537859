/*
 * Filter expression naming a function type, with optional argument expressions flagged by
 * HasFunctionArguments.
 */
namespace Infragistics.Controls.DataSource
{
	public interface IFunctionFilterExpression : IFilterExpression
	{
		FilterExpressionCollection FunctionArguments { get; }

		FilterExpressionFunctionType FunctionType { get; }

		bool HasFunctionArguments { get; }
	}
}
