/*
 * Contracts and declarations for the data-series adapter. A rule gets a
 * DataSeriesAdapterRunContext both when it is evaluated and when it is asked for primary axis
 * label text, and it exposes an integer priority. A separate public interface lets other
 * components get a data provider or a local data source from an items source. The file also holds
 * an internal enum of cached provider kinds and the handler type for duplicate-removal events.
 */
using Infragistics.Controls.Charts.DataAdapters;
using Infragistics.Controls.Charts.DataAdapters.Implementation;

namespace Infragistics.Controls.Charts.DataAdapters
{
    /// <summary>
    /// Represents a constraint for data-to-series automatic binding.
    /// </summary>
	[global::System.Runtime.CompilerServices.JAVAClientNameAttribute("DataSeriesAdapterRule")]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    public interface IDataSeriesAdapterRule
    {
        string GetPrimaryAxisLabelsString(DataSeriesAdapterRunContext context);
        void Evaluate(DataSeriesAdapterRunContext context);

        /// <summary>
        /// Priority is a plain int with no stated range, so it can be negative or zero.
        /// </summary>
        int Priority { get; }
    }
}

namespace Infragistics.Controls.Charts.DataAdapters
{
    using Infragistics.Controls.DataSource;

    /// <summary>
    /// Advanced API for use by other components.
    /// </summary>
    [global::System.Runtime.CompilerServices.DontObfuscateAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    public interface IExternalDataSeriesAdapter
    {
        /// <summary>
        /// Both methods take the raw items source as object, so callers can pass any collection
        /// type without converting it first.
        /// </summary>
        IDataSourceLocalDataProvider GetDataProvider(object itemsSource);
        IDataSource GetLocalDataSource(object itemsSource);
    }
}

namespace Infragistics.Controls.Charts.DataAdapters.Implementation
{
	using Infragistics.Collections;

    /// <summary>
    /// Lists the kinds of cached provider; Simple is 0 and so is the value of an unassigned field.
    /// </summary>
    internal enum DataSeriesAdapterCachedProviderType
    {
        Simple,
        Aggregated,
        Flat,
    }
}

namespace Infragistics.Controls.Charts.DataAdapters.Implementation
{
    using System.Windows;
    using Infragistics.Controls.Charts;
    using Infragistics.Controls.Charts.DataAdapters.Implementation;

    /// <summary>
    /// Handlers receive the raising object as sender and a
    /// DataSeriesAdapterRemovingDuplicatesEventArgs.
    /// </summary>
    [global::System.Runtime.CompilerServices.WidgetAttribute]
    internal delegate void DataSeriesAdapterRemovingDuplicatesEventHandler(object sender, DataSeriesAdapterRemovingDuplicatesEventArgs args);
}
