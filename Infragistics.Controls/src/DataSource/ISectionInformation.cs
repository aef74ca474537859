/*
 * Describes a section by start and end index, its group key properties and values, and its summary
 * results.
 */
namespace Infragistics.Controls.DataSource
{
	using System.Runtime.CompilerServices;

	[DontHide, JsonAPIIgnore, JsonAPIRedirect(NominalType="DefaultSectionInformation")]
	public interface ISectionInformation
	{
		int StartIndex { get; }
		int EndIndex { get; }
		string[] GroupKeyProperties { get; }
		object[] GroupKeyValues { get; }
		ISummaryResult[] SummaryResults { get; }
	}
}
