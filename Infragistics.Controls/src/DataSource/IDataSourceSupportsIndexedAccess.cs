/*
 * Adds access to an item by integer index on top of ActualCount.
 */
namespace Infragistics.Controls.DataSource
{
	using System.Runtime.CompilerServices;

	[TSWidget(DontHide=true), DontHide]
	public interface IDataSourceSupportsIndexedAccess : IDataSourceSupportsCount
	{
		object GetItemAtIndex(int index);
	}
}
