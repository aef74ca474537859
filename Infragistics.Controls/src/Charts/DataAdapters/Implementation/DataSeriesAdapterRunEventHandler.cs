/*
 * Handler type that receives the raising object as sender and a DataSeriesAdapterRunEventArgs.
 */
using Infragistics.Controls.Charts;
using Infragistics.Controls.Charts.DataAdapters.Implementation;

namespace Infragistics.Controls.Charts.DataAdapters.Implementation
{
    [global::System.Runtime.CompilerServices.WidgetAttribute]
    internal delegate void DataSeriesAdapterRunEventHandler(object sender, DataSeriesAdapterRunEventArgs args);
}
