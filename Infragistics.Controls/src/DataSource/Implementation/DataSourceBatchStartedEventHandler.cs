/*
 * Handler signature taking a sender and DataSourceBatchStartedEventArgs.
 */
namespace Infragistics.Controls.DataSource.Implementation
{
	public delegate void DataSourceBatchStartedEventHandler(object sender, DataSourceBatchStartedEventArgs e);
}
