/*
 * Handler type taking a sender and a DataSourceDataCommittedEventArgs.
 */
namespace Infragistics.Controls.DataSource
{
    public delegate void DataSourceDataCommittedHandler(object sender, DataSourceDataCommittedEventArgs e);
}
