/*
 * Defines three ways to run a DataSourceExecutionContextExecuteCallback: run it, enqueue it, or
 * run it after a delay given in milliseconds.
 */
namespace Infragistics.Controls.DataSource
{
	using System.Runtime.CompilerServices;
	

	[TSWidget(DontHide=true), DontHide]
	public interface IDataSourceExecutionContext
	{
		[JsonAPISuppressWidgetMember]
		void Execute(DataSourceExecutionContextExecuteCallback callback);
		[JsonAPISuppressWidgetMember]
		void EnqueueAction(DataSourceExecutionContextExecuteCallback callback);
		[JsonAPISuppressWidgetMember]
		void ExecuteDelayed(DataSourceExecutionContextExecuteCallback callback, int delayMilliseconds);
	}
}
