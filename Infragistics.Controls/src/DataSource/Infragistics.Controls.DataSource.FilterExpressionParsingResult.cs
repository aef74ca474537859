/*
 * Carries either the converted filter expression or the error text describing why there is none.
 */
namespace Infragistics.Controls.DataSource
{
    public class FilterExpressionParsingResult
    {
        public IFilterExpression Result { get; set; }
        public string Errors { get; set; }
    }
}
