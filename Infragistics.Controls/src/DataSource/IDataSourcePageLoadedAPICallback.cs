/*
 * Receives a loaded page, the current full count and the actual page size.
 */
using System;

namespace Infragistics.Controls.DataSource
{
	[global::System.Runtime.CompilerServices.DontHideAttribute]
    public delegate void DataSourcePageLoadedCallback(IDataSourcePage page, Int32 currentFullCount, Int32 actualPageSize);
}
