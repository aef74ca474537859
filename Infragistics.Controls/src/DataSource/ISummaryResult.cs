/*
 * Holds one summary: its property name and operand, plus a settable value, group key and summary
 * index.
 */
namespace Infragistics.Controls.DataSource
{
	using System.Runtime.CompilerServices;
	
	[DontHide]
	[JsonAPIIgnore]
	[JsonAPIRedirect(NominalType="Infragistics.Controls.DataSource.DefaultSummaryResult")]
	public interface ISummaryResult
	{
		object[] GroupKey { get; set; }

		string PropertyName { get; }

		DataSourceSummaryOperand Operand { get; }

		object Value { get; set; }

		int SummaryIndex { get; set; }
	}
}
