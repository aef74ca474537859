/*
 * Never aggregates: any input, including null, returns the shared Empty result, and the Title is
 * an empty string.
 */
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts
{
    internal class DataLegendSummaryCalculationEmpty : IDataLegendSummaryCalculation
    {
        public string Title
        {
            get { return ""; }
        }

        public DataLegendSummaryResult Calculate(double[] columnValues, string columnMemberPath)
        {
            return DataLegendSummaryResult.Empty;
        }
    }
}
