/*
 * Turns a parsed filter syntax tree into the `IFilterExpression` tree used by the data source,
 * collecting error messages instead of stopping at the first problem. Each Visit override visits
 * its children first, pops their converted results off `_conversionStack`, builds the matching
 * filter expression and pushes it back, so every visit leaves exactly one new expression on the
 * stack. Operators and function names are mapped to their enum values by `ConvertOperator` and
 * `GetFunctionType`. When these meet something they cannot map, they log an error and return a
 * fallback value so the walk can go on. After the root has been visited, `GetResult` pops the
 * finished tree, and callers check `Errors` first to decide whether that tree is usable.
 */
using Infragistics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Infragistics.Controls.DataSource
{
    internal class FilterExpressionConversionVisitor : FilterSyntaxVisitor
    {
        /// <summary>
        /// Holds converted subtrees between visits, so a parent node's converter pops whatever its
        /// children pushed.
        /// </summary>
        IFilterExpression _result;
        Stack<IFilterExpression> _conversionStack = new Stack<IFilterExpression>();
        StringBuilder _sb = new StringBuilder();
        public FilterExpressionConversionVisitor():base()
        {
            // Starts empty, so `HasErrors` is false and `Errors` is a zero-length array until a
            // mapping fails.
            this.ErrorsInternal = new List<string>();
        }

        /// <summary>
        /// Pops the top of the stack, which after one full walk is the root expression. Calling it
        /// before any visit, or a second time, pops an empty `Stack&lt;T&gt;` and throws
        /// `InvalidOperationException`.
        /// </summary>
        public IFilterExpression GetResult()
        {
            return _conversionStack.Pop();
        }
        
        List<string> ErrorsInternal { get; set; }
        public bool HasErrors { get { return this.ErrorsInternal.Count > 0; } }
        /// <summary>
        /// Returns a new array copy on each call, so callers cannot add to or clear the internal
        /// list through it.
        /// </summary>
        public string[] Errors {
            get
            {
                return this.ErrorsInternal.ToArray();
            }
        }

        /// <summary>
        /// Visits the left operand and pops it before visiting the right one, which keeps the two
        /// operands apart on the shared stack. For example, `a eq 1` pushes a property reference to
        /// `a`, pops it, then pushes and pops literal 1, and finally pushes an Equal operation with
        /// Left = a and Right = 1.
        /// </summary>
        public override void VisitBinaryOperatorExpression(FilterSyntaxBinaryOperatorExpressionSyntax node)
        {
            this.Visit(node.Left);
            var left = this._conversionStack.Pop();
            this.Visit(node.Right);
            var right = this._conversionStack.Pop();
            var op = new OperationFilterExpression();
            // An unmapped token still produces a node, with operator None, and the logged error is
            // what marks the result as unusable.
            op.Operator = this.ConvertOperator(node.Operation);
            op.Left = left;
            op.Right = right;
            this._conversionStack.Push(op);
        }

        void LogError(string message)
        {
            this.ErrorsInternal.Add(message);
        }

        /// <summary>
        /// Maps comparison, arithmetic and logical tokens one-to-one onto operator types, and is
        /// shared by the binary and unary visits.
        /// </summary>
        FilterExpressionOperatorType ConvertOperator(FilterSyntaxTokenType operation)
        {
            switch(operation)
            {
                case FilterSyntaxTokenType.EqToken:
                    return FilterExpressionOperatorType.Equal;
                case FilterSyntaxTokenType.NeToken:
                    return FilterExpressionOperatorType.NotEqual;
                case FilterSyntaxTokenType.LtToken:
                    return FilterExpressionOperatorType.LessThan;
                case FilterSyntaxTokenType.LeToken:
                    return FilterExpressionOperatorType.LessThanOrEqual;
                case FilterSyntaxTokenType.GtToken:
                    return FilterExpressionOperatorType.GreaterThan;
                case FilterSyntaxTokenType.GeToken:
                    return FilterExpressionOperatorType.GreaterThanOrEqual;
                case FilterSyntaxTokenType.AddToken:
                    return FilterExpressionOperatorType.Add;
                case FilterSyntaxTokenType.SubToken:
                    return FilterExpressionOperatorType.Subtract;
                case FilterSyntaxTokenType.MulToken:
                    return FilterExpressionOperatorType.Multiply;
                case FilterSyntaxTokenType.DivToken:
                    return FilterExpressionOperatorType.Divide;
                case FilterSyntaxTokenType.ModToken:
                    return FilterExpressionOperatorType.Modulo;
                case FilterSyntaxTokenType.NotToken:
                    return FilterExpressionOperatorType.Not;
                case FilterSyntaxTokenType.AndToken:
                    return FilterExpressionOperatorType.And;
                case FilterSyntaxTokenType.OrToken:
                    return FilterExpressionOperatorType.Or;
            }
            // Only reached when no case matched, so the message names the token that failed.
            this.LogError("unexpected operator: " + operation.ToString());
            return FilterExpressionOperatorType.None;
        }

        /// <summary>
        /// Keeps only the identifier's text, as a property reference, so the name is not checked
        /// against any data here.
        /// </summary>
        public override void VisitIdentifierExpression(FilterSyntaxIdentifierExpressionSyntax node)
        {
            var result = new PropertyReferenceFilterExpression();
            result.PropertyReference = node.Value.ToString();
            this._conversionStack.Push(result);
        }

        /// <summary>
        /// Joins a member and its sub-member with a dot, e.g. `Address` and `City` become
        /// `Address.City`. The casts require both visits to push a
        /// `PropertyReferenceFilterExpression`, and anything else throws `InvalidCastException`.
        /// Because this method itself pushes a property reference, a sub-member that is another
        /// member expression arrives already joined, so longer paths build up one level at a time.
        /// </summary>
        public override void VisitMemberExpression(FilterSyntaxMemberExpressionSyntax node)
        {
            this.Visit(node.Member);
            var expr = (PropertyReferenceFilterExpression)this._conversionStack.Pop();
            if (node.SubMember != null)
            {
                this.Visit(node.SubMember);
                var expr2 = (PropertyReferenceFilterExpression)this._conversionStack.Pop();
                // Reuses the first reference object and rewrites its path instead of creating a
                // new node.
                expr.PropertyReference = expr.PropertyReference + "." + expr2.PropertyReference;
            }
            this._conversionStack.Push(expr);
        }

        /// <summary>
        /// Resolves the function type before visiting any argument. Each argument is then visited,
        /// popped at once and appended, so the arguments keep their source order. A null argument
        /// list gives a function with no arguments.
        /// </summary>
        public override void VisitMethodCallExpression(FilterSyntaxMethodCallExpressionSyntax node)
        {
            FilterExpressionFunctionType name = this.GetFunctionType(node.Method);
            var func = new FunctionFilterExpression(name, new IFilterExpression[0]);
            func.FunctionType = name;
            if (node.Arguments != null)
            {
                foreach (var arg in node.Arguments)
                {
                    Visit(arg);
                    IFilterExpression expr = this._conversionStack.Pop();
                    func.FunctionArguments.Add(expr);
                }
            }
            this._conversionStack.Push(func);
        }

        /// <summary>
        /// Only an identifier can name a function. Recognized tokens map to their function type,
        /// and some known tokens are rejected with an error naming the token. In every error case
        /// the return value is `ToLower`, which only lets the walk finish. The logged error is what
        /// keeps the caller from using the result.
        /// </summary>
        private FilterExpressionFunctionType GetFunctionType(FilterSyntaxExpressionSyntax method)
        {
            if (method is FilterSyntaxIdentifierExpressionSyntax)
            {
                var token = (FilterSyntaxIdentifierExpressionSyntax)method;
                switch(token.Token)
                {
                    case FilterSyntaxTokenType.SubStringOfToken:
                        this.LogError("unsupported function: " + token.Token.ToString());
                        return FilterExpressionFunctionType.ToLower;
                    case FilterSyntaxTokenType.StartsWithToken:
                        return FilterExpressionFunctionType.StartsWith;
                    case FilterSyntaxTokenType.EndsWithToken:
                        return FilterExpressionFunctionType.EndsWith;
                    case FilterSyntaxTokenType.ReplaceToken:
                        return FilterExpressionFunctionType.Replace;
                    case FilterSyntaxTokenType.LengthToken:
                        return FilterExpressionFunctionType.Length;
                    case FilterSyntaxTokenType.IndexOfToken:
                        return FilterExpressionFunctionType.IndexOf;
                    case FilterSyntaxTokenType.SubstringToken:
                        return FilterExpressionFunctionType.Substring;
                    case FilterSyntaxTokenType.ContainsToken:
                        return FilterExpressionFunctionType.Contains;
                    case FilterSyntaxTokenType.ToLowerToken:
                        return FilterExpressionFunctionType.ToLower;
                    case FilterSyntaxTokenType.ToUpperToken:
                        return FilterExpressionFunctionType.ToUpper;
                    case FilterSyntaxTokenType.TrimToken:
                        return FilterExpressionFunctionType.Trim;
                    case FilterSyntaxTokenType.ConcatToken:
                        return FilterExpressionFunctionType.Concat;
                    case FilterSyntaxTokenType.YearToken:
                        return FilterExpressionFunctionType.Year;
                    case FilterSyntaxTokenType.MonthToken:
                        return FilterExpressionFunctionType.Month;
                    case FilterSyntaxTokenType.DayToken:
                        return FilterExpressionFunctionType.Day;
                    case FilterSyntaxTokenType.DaysToken:
                        this.LogError("unsupported function: " + token.Token.ToString());
                        return FilterExpressionFunctionType.ToLower;
                    case FilterSyntaxTokenType.HourToken:
                        return FilterExpressionFunctionType.Hour;
                    case FilterSyntaxTokenType.HoursToken:
                        this.LogError("unsupported function: " + token.Token.ToString());
                        return FilterExpressionFunctionType.ToLower;
                    case FilterSyntaxTokenType.MinuteToken:
                        return FilterExpressionFunctionType.Minute;
                    case FilterSyntaxTokenType.MinutesToken:
                        this.LogError("unsupported function: " + token.Token.ToString());
                        return FilterExpressionFunctionType.ToLower;
                    case FilterSyntaxTokenType.SecondToken:
                        return FilterExpressionFunctionType.Second;
                    case FilterSyntaxTokenType.SecondsToken:
                        this.LogError("unsupported function: " + token.Token.ToString());
                        return FilterExpressionFunctionType.ToLower;
                    case FilterSyntaxTokenType.DateToken:
                        return FilterExpressionFunctionType.Date;
                    case FilterSyntaxTokenType.TimeToken:
                        return FilterExpressionFunctionType.Time;
                    case FilterSyntaxTokenType.RoundToken:
                        return FilterExpressionFunctionType.Round;
                    case FilterSyntaxTokenType.FloorToken:
                        return FilterExpressionFunctionType.Floor;
                    case FilterSyntaxTokenType.CeilingToken:
                        return FilterExpressionFunctionType.Ceiling;
                    case FilterSyntaxTokenType.FractionalSecondsToken:
                        this.LogError("unsupported function: " + token.Token.ToString());
                        return FilterExpressionFunctionType.ToLower;
                    case FilterSyntaxTokenType.TotalOffsetMinutesToken:
                        this.LogError("unsupported function: " + token.Token.ToString());
                        return FilterExpressionFunctionType.ToLower;
                    case FilterSyntaxTokenType.MinDateTimeToken:
                        this.LogError("unsupported function: " + token.Token.ToString());
                        return FilterExpressionFunctionType.ToLower;
                    case FilterSyntaxTokenType.MaxDateTimeToken:
                        this.LogError("unsupported function: " + token.Token.ToString());
                        return FilterExpressionFunctionType.ToLower;
                    case FilterSyntaxTokenType.NowToken:
                        return FilterExpressionFunctionType.Now;
                    case FilterSyntaxTokenType.CastToken:
                        return FilterExpressionFunctionType.Cast;
                }
            }
            // Reached for a method node that is not an identifier, or for an identifier token not
            // listed above.
            this.LogError("unsupported function type");
            return FilterExpressionFunctionType.ToLower;
        }

        /// <summary>
        /// Null becomes a literal whose value is null, so it can sit in any operand slot like other
        /// literals.
        /// </summary>
        public override void VisitNullExpression(FilterSyntaxNullExpressionSyntax node)
        {
            var val = new LiteralFilterExpression();
            val.LiteralValue = null;
            this._conversionStack.Push(val);
        }

        /// <summary>
        /// Keeps the parentheses in the tree as a Grouping operation with only Left set and Right
        /// left unset, rather than dropping them.
        /// </summary>
        public override void VisitParenthesisExpression(FilterSyntaxParenthesisExpressionSyntax node)
        {
            var grouping = new OperationFilterExpression();
            grouping.Operator = FilterExpressionOperatorType.Grouping;
            this.Visit(node.Expression);
            var expr = this._conversionStack.Pop();
            grouping.Left = expr;
            this._conversionStack.Push(grouping);
        }

        /// <summary>
        /// Date/time, integer, floating-point and string literals all pass the parser's
        /// `node.Value` through unchanged, so the literal's runtime type is whatever the parser
        /// produced.
        /// </summary>
        public override void VisitPrimitiveValueExpression(FilterSyntaxPrimitiveValueExpressionSyntax node)
        {
            switch(node.ValueType)
            {
                case FilterSyntaxTokenType.DateTimeLiteral:
                case FilterSyntaxTokenType.DateTimeOffsetLiteral:
                case FilterSyntaxTokenType.TimeLiteral:
                    var dt = new LiteralFilterExpression();
                    dt.LiteralValue = node.Value;
                    this._conversionStack.Push(dt);
                    break;
                case FilterSyntaxTokenType.IntegerLiteral:
                    var i = new LiteralFilterExpression();
                    i.LiteralValue = node.Value;
                    this._conversionStack.Push(i);
                    break;
                case FilterSyntaxTokenType.FloatingPointLiteral:
                    var f = new LiteralFilterExpression();
                    f.LiteralValue = node.Value;
                    this._conversionStack.Push(f);
                    break;
                case FilterSyntaxTokenType.StringLiteral:
                    var s = new LiteralFilterExpression();
                    s.LiteralValue = node.Value;
                    this._conversionStack.Push(s);
                    break;

            }
        }

        /// <summary>
        /// Puts the single operand in Left and leaves Right unset, e.g. `not a` becomes a Not
        /// operation whose Left is a reference to `a`.
        /// </summary>
        public override void VisitUnaryOperatorExpression(FilterSyntaxUnaryOperatorExpressionSyntax node)
        {
            this.Visit(node.Expression);
            var left = this._conversionStack.Pop();
            var op = new OperationFilterExpression();
            op.Operator = this.ConvertOperator(node.Op);
            op.Left = left;
            this._conversionStack.Push(op);
        }
    }
}
