/*
 * Produces the Max summary from finite values only, using MathUtil.MaxArray, and returns Empty
 * when the column has none.
 */
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Charts
{
    internal class DataLegendSummaryCalculationMax : DataLegendSummaryCalculationBase, IDataLegendSummaryCalculation
    {
        public string Title
        {
            get { return "Max"; }
        }

        public DataLegendSummaryResult Calculate(double[] columnValues, string columnMemberPath)
        {
            double[] validColumnValues = GetValidNumbers(columnValues);
            // A column of only NaN entries, such as {NaN, NaN}, filters to length 0 and ends here,
            // so its Value is NaN rather than a number.
            if (validColumnValues.Length == 0)
            {
                return DataLegendSummaryResult.Empty;
            }
            return new DataLegendSummaryResult(Infragistics.MathUtil.MaxArray(validColumnValues), columnValues, columnMemberPath);
        }
    }
}
