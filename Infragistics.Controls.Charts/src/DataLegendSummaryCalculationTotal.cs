/*
 * Produces the Total summary: invalid numbers are dropped, the rest go to MathUtil.SumArray, and
 * an empty or all-invalid column yields the shared Empty result.
 */
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts
{
    internal class DataLegendSummaryCalculationTotal : DataLegendSummaryCalculationBase, IDataLegendSummaryCalculation
    {
        public string Title
        {
            get { return "Total"; }
        }

        public DataLegendSummaryResult Calculate(double[] columnValues, string columnMemberPath)
        {
            double[] validColumnValues = GetValidNumbers(columnValues);
            if (validColumnValues.Length == 0)
            {
                return DataLegendSummaryResult.Empty;
            }
            // The result keeps the unfiltered array, so for {2, NaN, 4} SumArray receives {2, 4}
            // while ColumnValues still holds all three entries.
            return new DataLegendSummaryResult(Infragistics.MathUtil.SumArray(validColumnValues), columnValues, columnMemberPath);
        }
    }
}
