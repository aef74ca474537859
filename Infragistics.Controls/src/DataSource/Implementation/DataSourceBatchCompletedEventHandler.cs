namespace Infragistics.Controls.DataSource.Implementation
{
	/// <summary>
	/// Called when after a TransactionBatch has been processed by the <see cref="IDataSource" />.
	/// </summary>
	public delegate void DataSourceBatchCompletedEventHandler(object sender, DataSourceBatchCompletedEventArgs e);
}
