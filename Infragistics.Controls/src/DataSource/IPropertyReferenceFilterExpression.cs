/*
 * Filter expression carrying a property reference as a string.
 */
namespace Infragistics.Controls.DataSource
{
	public interface IPropertyReferenceFilterExpression : IFilterExpression
	{
		string PropertyReference { get; }
	}
}
