/*
 * Filter expression holding a literal value and whether to leave it unquoted.
 */
namespace Infragistics.Controls.DataSource
{
	public interface ILiteralFilterExpression : IFilterExpression
	{
		object LiteralValue { get; }
		bool LeaveUnquoted { get; }
	}
}
