/*
 * Defines what a data provider supplies: reading and writing named values on items, adding and
 * removing items, a schema with its change event, refresh control, and collections of sort, group,
 * summary and filter descriptions. Through its base interfaces every provider also receives Notify
 * calls for item changes and reports ActualCount.
 */
namespace Infragistics.Controls.DataSource
{
	using System.Runtime.CompilerServices;
	using Infragistics.Controls.DataSource.Implementation;

    [TSWidget(DontHide=true), DontHide]
	public interface IDataSourceDataProvider : ISupportsDataChangeNotifications, IDataSourceSupportsCount
	{
		object GetItemValue(object item, string valueName);
		void SetItemValue(object item, string valueName, object value);

		void RemoveItem(object item);
		void AddItem(object item);

		event DataSourceDataProviderSchemaChangedHandler SchemaChanged;

		IDataSourceSchema ActualSchema { get; }

		/// <summary>
		/// Unlike ActualSchema, the execution context is settable.
		/// </summary>
		IDataSourceExecutionContext ExecutionContext { get; set;}

		// control integration

		IDataSourceDataProviderUpdateNotifier UpdateNotifier { get; set; }

		// auto refresh

		void QueueAutoRefresh();

		bool DeferAutoRefresh { get; set; }

		void FlushAutoRefresh();

		void Refresh();

		// sorting

		bool IsSortingSupported { get; }

		// grouping

		bool IsGroupingSupported { get; }

		// sorting
		SortDescriptionCollection SortDescriptions { get; }

		// group
		SortDescriptionCollection GroupDescriptions { get; }

		// summary
		SummaryDescriptionCollection SummaryDescriptions { get; }
		
		DataSourceSummaryScope SummaryScope { get; set; }

		// filtering
		bool IsFilteringSupported { get; }

		FilterExpressionCollection FilterExpressions { get; }

		// content
		string[] PropertiesRequested { get; set; }

		bool NotifyUsingSourceIndexes { get; }

		/// <summary>
		/// IsItemIndexLookupSupported and IsKeyIndexLookupSupported let a caller check whether each
		/// of these two lookups is offered before calling it.
		/// </summary>
		int IndexOfItem(object item);
		int IndexOfKey(object[] key);

		bool IsItemIndexLookupSupported { get; }
		bool IsKeyIndexLookupSupported { get; }

		DataSourceSchemaPropertyType ResolveSchemaPropertyType(string propertyPath);
	}
}
