namespace Infragistics.Controls.DataSource
{
	/// <summary>
	/// Represents the callback handler for <code>RowExpansionChanged</code> event.
	/// </summary>
    [global::System.Runtime.CompilerServices.TSWidgetAttribute]
    public delegate void DataSourceRowExpansionChangedHandler(object sender, DataSourceRowExpansionChangedEventArgs args);
}
