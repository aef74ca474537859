using Infragistics.Controls.DataSource;

namespace Infragistics.Controls.DataSource
{
    /// <summary>
	/// Represents the callback handler for <see cref="IDataSourceDataProvider.DataProviderSchemaChanged"/> event on local data providers.
	/// </summary>
	[global::System.Runtime.CompilerServices.TSWidgetAttribute]
    public delegate void DataSourceDataProviderSchemaChangedHandler(object sender, DataSourceDataProviderSchemaChangedEventArgs args);
}
