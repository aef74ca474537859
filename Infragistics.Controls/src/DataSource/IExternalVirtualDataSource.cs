/*
 * Resolves a virtual data provider and offers ResetCache, both declared without parameters.
 */
namespace Infragistics.Controls.DataSource
{
	internal interface IExternalVirtualDataSource
	{
		IDataSourceVirtualDataProvider ResolveDataProvider();
		void ResetCache();
	}
}
