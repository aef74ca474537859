/*
 * Returns an IDataSourceLocalDataProvider through a single parameterless ResolveDataProvider
 * method.
 */
namespace Infragistics.Controls.DataSource
{
	internal interface IExternalLocalDataSource
	{
		IDataSourceLocalDataProvider ResolveDataProvider();
	}
}
