namespace Infragistics.Controls.DataSource
{
	/// <summary>
	/// Callback for DataSourceExecutionContext ExecuteAction
	/// </summary>
    [global::System.Runtime.CompilerServices.DontHideAttribute]
	[global::System.Runtime.CompilerServices.TSWidgetAttribute]
    public delegate void DataSourceExecutionContextExecuteCallback();
}
