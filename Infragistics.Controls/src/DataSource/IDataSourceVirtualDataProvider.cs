/*
 * Extends a data provider with paging, where page requests are added with a priority or removed
 * and PageLoaded and PageSizeRequested configure delivery. Transaction changes are submitted as
 * one batch, with BatchCompleted as the completion callback.
 */
namespace Infragistics.Controls.DataSource
{
	using System.Runtime.CompilerServices;
	using Infragistics.Controls.DataSource.Transactions;

	[TSWidget(DontHide=true), DontHide]
	public interface IDataSourceVirtualDataProvider : IDataSourceDataProvider, ISupportsDataChangeNotifications, IDataSourceSupportsCount
	{
		// pages
        void AddPageRequest(int pageIndex, DataSourcePageRequestPriority priority);
        void RemovePageRequest(int pageIndex);
        void RemoveAllPageRequests();
		DataSourcePageLoadedCallback PageLoaded { get; set; }
        int PageSizeRequested { get; set; }

		// batching

		void CreateBatchRequest(TransactionState[] changes);
		DataSourceBatchCompletedCallback BatchCompleted { get; set; }

		// close

		void Close();
	}
}
