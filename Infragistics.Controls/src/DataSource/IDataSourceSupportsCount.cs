/*
 * Exposes the number of items through the read-only ActualCount property.
 */
namespace Infragistics.Controls.DataSource
{
	using System.Runtime.CompilerServices;

	[TSWidget(DontHide=true), DontHide]
	public interface IDataSourceSupportsCount
	{
		int ActualCount{ get; }
	}
}
