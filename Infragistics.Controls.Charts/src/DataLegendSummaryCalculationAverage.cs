/*
 * Produces the Average summary in the same way as the other calculators, feeding only finite
 * values to MathUtil.AverageArray.
 */
namespace Infragistics.Controls.Charts
{
    internal class DataLegendSummaryCalculationAverage : DataLegendSummaryCalculationBase, IDataLegendSummaryCalculation
    {
        public string Title
        {
            get { return "Average"; }
        }

        public DataLegendSummaryResult Calculate(double[] columnValues, string columnMemberPath)
        {
            double[] validColumnValues = GetValidNumbers(columnValues);
            // This check keeps an empty array away from AverageArray; returning Empty instead
            // gives a NaN value.
            if (validColumnValues.Length == 0)
            {
                return DataLegendSummaryResult.Empty;
            }
            return new DataLegendSummaryResult(Infragistics.MathUtil.AverageArray(validColumnValues), columnValues, columnMemberPath);
        }
    }
}
