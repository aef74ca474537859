namespace Infragistics.Controls.DataSource
{
	/// <summary>
	/// Represents the callback handler for <code>SchemaChanged</code> event on the <code>IDataSource</code>.
	/// </summary>
    [global::System.Runtime.CompilerServices.TSWidgetAttribute]
    public delegate void DataSourceSchemaChangedHandler(object sender, DataSourceSchemaChangedEventArgs args);
}
