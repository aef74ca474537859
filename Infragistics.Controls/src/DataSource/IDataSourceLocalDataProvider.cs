/*
 * Extends the data provider contract with indexed access, cloning and a settable ItemsSource
 * holding the local items as an IEnumerable.
 */
namespace Infragistics.Controls.DataSource
{
	using System.Collections;
	using System.Runtime.CompilerServices;

	[TSWidget(DontHide=true), DontHide]
	public interface IDataSourceLocalDataProvider : IDataSourceDataProvider, ISupportsDataChangeNotifications, IDataSourceSupportsCount, IDataSourceSupportsIndexedAccess, IDataSourceClonableDataProvider
	{
		IEnumerable ItemsSource { get; set; }
	}
}
