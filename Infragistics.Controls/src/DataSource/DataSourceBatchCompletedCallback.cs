/*
 * Reports whether a batch succeeded, whether a refresh is required, and any messages.
 */
namespace Infragistics.Controls.DataSource
{
	[global::System.Runtime.CompilerServices.DontHideAttribute]
    public delegate void DataSourceBatchCompletedCallback(bool success, bool requiresRefresh, string[] messages);
}
