/*
 * Computes a data legend summary from a column's values and member path, and exposes a title.
 */
using System.Windows;

namespace Infragistics.Controls.Charts {
	internal interface IDataLegendSummaryCalculation {
		DataLegendSummaryResult Calculate(double[] columnValues, string columnMemberPath);
		string Title { get; }
	}
}
