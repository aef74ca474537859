/*
 * Parses a filter string and converts the resulting syntax tree into a filter expression. Parse
 * errors and conversion errors are each returned as text in `Errors` with `Result` left null, so a
 * non-null `Result` means both stages passed.
 */
using System.Linq;

namespace Infragistics.Controls.DataSource
{
	[System.Runtime.CompilerServices.DontObfuscateAttribute, System.Runtime.CompilerServices.DontHideAttribute]
    public class FilterExpressionParsingHelper
    {
        public static FilterExpressionParsingResult GetFilterExpression(string filterString)
        {
            var result = new FilterExpressionParsingResult();
            var parser = new Infragistics.FilterSyntaxParser();
            var parsingResult = parser.Parse(filterString);
            if (parsingResult.HasErrors)
            {
                result.Errors = parsingResult.AllErrorsString;
                return result;
            }
            var conversionVisitor = new FilterExpressionConversionVisitor();
            conversionVisitor.Visit(parsingResult.Result);
            if (conversionVisitor.Errors != null && conversionVisitor.Errors.Length > 0)
            {
                // Joins the conversion messages one per line, and skips `GetResult` so a tree
                // built with fallback values is never returned.
                result.Errors = string.Join("\r\n", conversionVisitor.Errors);
                return result;
            }
            result.Result = conversionVisitor.GetResult();
            return result;
        }
    }
}
