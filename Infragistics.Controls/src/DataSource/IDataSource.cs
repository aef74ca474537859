namespace Infragistics.Controls.DataSource
{
	using System.Runtime.CompilerServices;
	using System.ComponentModel;
	using Infragistics.Controls.DataSource.Implementation;
	
	/// <summary>
	/// Loads and provides data to TSGridInternal
	/// </summary>
	[TSWidget(DontHide=true), DontHide]
	public interface IDataSource : ISupportsDataChangeNotifications, IDataSourceSupportsIndexedAccess, IDataSourceSupportsCount
	{
		event DataSourceSchemaChangedHandler SchemaChanged;
		event DataSourceRowExpansionChangedHandler RowExpansionChanged;
		
		bool IsPlaceholderItem(int index);
		object GetItemPropertyAtIndex(int index, string valueName);
		object GetItemProperty(object item, string propertyName);


		// control integration

		IDataSourceUpdateNotifier UpdateNotifier { get; set; }

		// execution

		IDataSourceExecutionContext ExecutionContext { get; }

		// schema


		IDataSourceSchema ActualSchema { get; }

		// virtualization
		int FirstVisibleIndexRequested { get; set; }
		int LastVisibleIndexRequested { get; set; }

		bool IsVirtual { get; }

		// sorting

		bool IsSortingSupported { get; }

		SortDescriptionCollection SortDescriptions { get; }
		
		// group

		SortDescriptionCollection GroupDescriptions { get; }

		// summary

		SummaryDescriptionCollection SummaryDescriptions { get; }
		
		DataSourceSummaryScope SummaryScope { get; set; }

		// filtering

		bool IsFilteringSupported { get; }

		bool NotifyUsingSourceIndexes { get; }

		FilterExpressionCollection FilterExpressions { get; }

		// auto refresh

		void QueueAutoRefresh();

		bool DeferAutoRefresh { get; set; }

		void FlushAutoRefresh();

		void Refresh();

		// key
		string[] PrimaryKey { get; set; }
		string[] ActualPrimaryKey { get; }

		// content
		string[] PropertiesRequested { get; set; }

		// lookups
		int IndexOfItem(object item);
		int IndexOfKey(object[] key);

		bool IsItemIndexLookupSupported { get; }
		bool IsKeyIndexLookupSupported { get; }

		// grouping

		bool IsGroupingSupported { get; }

		DataSourceSectionHeaderDisplayMode SectionHeaderDisplayMode { get; set; }
		bool IsSectionCollapsable { get; set; }
		bool IsSectionExpandedDefault { get; set; }
		bool IncludeSummaryRowsInSection { get; set; }
		bool IsSectionSummaryRowsAtBottom { get; set; }
		bool IsSectionHeaderNormalRow { get; set; }
		bool IsSectionContentVisible { get; set; }

		// rows

		DataSourceRowType GetRowType(int rowIndex);
		string GetMainValuePath(DataSourceRowType rowType);
		
		// Allows developers to provide custom code end points that determines which rows in this virtualized data source 
		// should be treated as "sticky" rows vs. normal rows. Positions of sticky rows do not move when initiating scroll operations. 
		// Your data provider should exhibit the logic for how a regular row get converted into a sticky 
		// row and vice versa.  

		[JsonAPISuppressWidgetMember]
		int[] GetStickyRows();

		// Similar to the above method this uses the grids visible row index range to determine the sticky rows to return.  


		[JsonAPISuppressWidgetMember]
		int[] GetStickyRowsInRange(int firstRowIndex, int lastRowIndex);

		// Returns a number priority rank of the brothers belonging to a tree row on which GetStickyRows is called.
		int GetStickyRowPriority(int row);
		
		// Indicates whether the given row index is in the exclusively sticky container that is in TSGrid TemplateUI's footer part. 
		bool IsExclusivelySticky(int row);

		bool IsRowSpanning(DataSourceRowType rowType);

		// Like a pin in a pin and paper puzzle, a pinned row will always be the first row, and will remain 
		// the first row of the visible area, even if the user scrolls the inner container.

		void PinRow(object[] key);
		void UnpinRow(object[] key);
		void ClearPinnedRows();
		bool IsRowPinned(int row);

		// emit config

		bool ShouldEmitSectionHeaders { get; set; }
		bool ShouldEmitSectionFooters { get; set; }
		bool ShouldEmitShiftedRows { get; set; }
		bool ShouldEmitSummaryRows { get; set; }

		DataSourceSchemaPropertyType ResolveSchemaPropertyType(string propertyPath);


		void SetIsRowExpandedAtIndex(int rowIndex, bool isExpanded);
		bool GetIsRowExpandedAtIndex(int rowIndex);

		int GetRowLevel(int rowIndex);

		int GetRootSummaryRowCount();
		ISummaryResult[] GetRootSummaryResults();
		ISummaryResult[][] GetSectionSummaryResults(int sectionIndex);


		IDataSource Clone();
	}
}
