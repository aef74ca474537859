/*
 * Describes one loaded page: its item count, items and values by index, page index, schema, and
 * group and summary information.
 */
namespace Infragistics.Controls.DataSource
{
	using Infragistics.Controls.DataSource.Implementation;
	using System.Runtime.CompilerServices;
	
	[TSWidget(DontHide=true), DontHide, JsonAPIIgnore]
	public interface IDataSourcePage
	{
		int Count();

		object GetItemAtIndex(int index);

		object GetItemValueAtIndex(int index, string valueName);

		int PageIndex();

		IDataSourceSchema Schema();

		ISectionInformation[] GetGroupInformation();
		ISummaryResult[] GetSummaryInformation();
	}
}
