/*
 * Produces the Min summary: non-finite values are filtered out, MathUtil.MinArray works on the
 * rest, and an empty filtered set returns Empty.
 */
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts
{
    internal class DataLegendSummaryCalculationMin : DataLegendSummaryCalculationBase, IDataLegendSummaryCalculation
    {
        public string Title
        {
            get { return "Min"; }
        }
        public DataLegendSummaryResult Calculate(double[] columnValues, string columnMemberPath)
        {
            // Because filtering comes first, a column such as {-Inf, 5, 3} is summarised from {5,
            // 3} rather than from the infinity.
            double[] validColumnValues = GetValidNumbers(columnValues);
            if (validColumnValues.Length == 0)
            {
                return DataLegendSummaryResult.Empty;
            }
            return new DataLegendSummaryResult(Infragistics.MathUtil.MinArray(validColumnValues), columnValues, columnMemberPath);
        }
    }
}
