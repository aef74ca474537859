/*
 * Defines a unary operator node for filter expressions, a visitor base class that dispatches on
 * node kind, helpers that turn operators and literals into text, and a visitor that writes a whole
 * tree as bracketed prefix text. Visit calls the node's Accept, which calls back the matching
 * Visit method, so overriding that method changes how the node kind is handled. The printing
 * visitor walks children itself and appends to one buffer, e.g. a not over an equality prints
 * [[not [[eq Age 5]]]].
 */
using System;
using System.Linq;
using System.Text;

namespace Infragistics
{
	/// <summary>
	/// Node for an operator applied to one operand; Accept routes it to
	/// VisitUnaryOperatorExpression.
	/// </summary>
	internal class FilterSyntaxUnaryOperatorExpressionSyntax : FilterSyntaxExpressionSyntax
	{
	    public FilterSyntaxTokenType Op { get; set; }
	    public FilterSyntaxExpressionSyntax Expression { get; set; }
	    public override void Accept(FilterSyntaxVisitor visitor)
	    {
	        visitor.VisitUnaryOperatorExpression(this);
	    }
	}

	/// <summary>
	/// Every method here falls through to DefaultVisit, which does nothing, so children are visited
	/// only by overrides that call Visit on them.
	/// </summary>
	internal class FilterSyntaxVisitor
	{
	    public virtual void Visit(FilterSyntaxExpressionSyntax node) => node.Accept(this);
	    public virtual void DefaultVisit(FilterSyntaxExpressionSyntax node) { }

	    public virtual void VisitUnaryOperatorExpression(FilterSyntaxUnaryOperatorExpressionSyntax node)
	    {
	        DefaultVisit(node);
	    }

	    public virtual void VisitBinaryOperatorExpression(FilterSyntaxBinaryOperatorExpressionSyntax node)
	    {
	        DefaultVisit(node);
	    }

	    public virtual void VisitIdentifierExpression(FilterSyntaxIdentifierExpressionSyntax node)
	    {
	        DefaultVisit(node);
	    }

	    public virtual void VisitMemberExpression(FilterSyntaxMemberExpressionSyntax node)
	    {
	        DefaultVisit(node);
	    }

	    public virtual void VisitMethodCallExpression(FilterSyntaxMethodCallExpressionSyntax node)
	    {
	        DefaultVisit(node);
	    }

	    public virtual void VisitNullExpression(FilterSyntaxNullExpressionSyntax node)
	    {
	        DefaultVisit(node);
	    }

	    public virtual void VisitParenthesisExpression(FilterSyntaxParenthesisExpressionSyntax node)
	    {
	        DefaultVisit(node);
	    }

	    public virtual void VisitPrimitiveValueExpression(FilterSyntaxPrimitiveValueExpressionSyntax node)
	    {
	        DefaultVisit(node);
	    }
	}

	internal class FilterSyntaxPrintingHelper
	{
	    /// <summary>
	    /// Maps operator tokens to their lowercase keyword; any other token type yields UNKNOWN.
	    /// </summary>
	    public static string OperatorToString(FilterSyntaxTokenType op)
	    {
	        switch (op)
	        {
	            case FilterSyntaxTokenType.AndToken:
	                return "and";
	            case FilterSyntaxTokenType.OrToken:
	                return "or";
	            case FilterSyntaxTokenType.EqToken:
	                return "eq";
	            case FilterSyntaxTokenType.NeToken:
	                return "ne";
	            case FilterSyntaxTokenType.LtToken:
	                return "lt";
	            case FilterSyntaxTokenType.LeToken:
	                return "le";
	            case FilterSyntaxTokenType.GtToken:
	                return "gt";
	            case FilterSyntaxTokenType.GeToken:
	                return "ge";
	            case FilterSyntaxTokenType.AddToken:
	                return "add";
	            case FilterSyntaxTokenType.SubToken:
	                return "sub";
	            case FilterSyntaxTokenType.MulToken:
	                return "mul";
	            case FilterSyntaxTokenType.DivToken:
	                return "div";
	            case FilterSyntaxTokenType.ModToken:
	                return "mod";
	            case FilterSyntaxTokenType.NotToken:
	                return "not";
	            default:
	                return "UNKNOWN";
	        }
	    }

	    /// <summary>
	    /// A null identifier value prints as an empty string.
	    /// </summary>
	    internal static string IdentifierToString(FilterSyntaxIdentifierExpressionSyntax node)
	    {
	        if (node.Value == null)
	        {
	            return "";
	        }

	        return node.Value.ToString();
	    }

	    internal static string PrimitiveValueToString(FilterSyntaxPrimitiveValueExpressionSyntax node)
	    {
	        switch (node.ValueType)
	        {
	            case FilterSyntaxTokenType.StringLiteral:
	                // String literals are single-quoted with embedded quotes doubled, so it's
	                // becomes 'it''s'.
	                return "'" + node.Value.ToString().Replace("'", "''") + "'";
	            case FilterSyntaxTokenType.IntegerLiteral:
	                // Null numeric values print as an empty string.
	                if (node.Value == null)
	                {
	                    return "";
	                }

	                return node.Value.ToString();
	            case FilterSyntaxTokenType.FloatingPointLiteral:
	                if (node.Value == null)
	                {
	                    return "";
	                }

	                return node.Value.ToString();
	            case FilterSyntaxTokenType.NotANumber:
	                return "NaN";
	            case FilterSyntaxTokenType.Infinity:
	                return "Infinity";

	            // Unlisted literal kinds print as UNKNOWN.
	            default:
	                return "UNKNOWN";
	        }
	    }
	}

	/// <summary>
	/// The buffer lives as long as the visitor, so visiting a second tree appends to the first
	/// tree's text in Result.
	/// </summary>
	internal class TestFilterSyntaxVisitor : FilterSyntaxVisitor
	{
	    public string Result => _sb.ToString();

	    private StringBuilder _sb = new StringBuilder();

	    public TestFilterSyntaxVisitor()
	    {

	    }

	    /// <summary>
	    /// Prints [[op left right]], e.g. an and over two comparisons gives [[and [[eq A 1]] [[gt B
	    /// 2]]]].
	    /// </summary>
	    public override void VisitBinaryOperatorExpression(FilterSyntaxBinaryOperatorExpressionSyntax node)
	    {
	        _sb.Append("[[");
	        _sb.Append(FilterSyntaxPrintingHelper.OperatorToString(node.Operation));
	        _sb.Append(" ");
	        this.Visit(node.Left);
	        _sb.Append(" ");
	        this.Visit(node.Right);
	        _sb.Append("]]");
	    }

	    public override void VisitIdentifierExpression(FilterSyntaxIdentifierExpressionSyntax node)
	    {
	        _sb.Append(FilterSyntaxPrintingHelper.IdentifierToString(node));
	    }

	    /// <summary>
	    /// Prints Member, then a dot and SubMember when one is set.
	    /// </summary>
	    public override void VisitMemberExpression(FilterSyntaxMemberExpressionSyntax node)
	    {
	        this.Visit(node.Member);
	        if (node.SubMember != null)
	        {
	            _sb.Append(".");
	            this.Visit(node.SubMember);
	        }
	    }

	    /// <summary>
	    /// Arguments are separated by a comma and a space; null arguments print as ().
	    /// </summary>
	    public override void VisitMethodCallExpression(FilterSyntaxMethodCallExpressionSyntax node)
	    {
	        this.Visit(node.Method);
	        _sb.Append("(");

	        // first suppresses the separator before the first argument.
	        bool first = true;
	        if (node.Arguments != null)
	        {
	            foreach (FilterSyntaxExpressionSyntax arg in node.Arguments)
	            {
	                if (first)
	                {
	                    first = false;
	                }
	                else
	                {
	                    _sb.Append(", ");
	                }

	                this.Visit(arg);
	            }
	        }

	        _sb.Append(")");
	    }

	    public override void VisitNullExpression(FilterSyntaxNullExpressionSyntax node)
	    {
	        _sb.Append("null");
	    }

	    /// <summary>
	    /// Parentheses are kept as written.
	    /// </summary>
	    public override void VisitParenthesisExpression(FilterSyntaxParenthesisExpressionSyntax node)
	    {
	        _sb.Append("(");
	        this.Visit(node.Expression);
	        _sb.Append(")");
	    }

	    public override void VisitPrimitiveValueExpression(FilterSyntaxPrimitiveValueExpressionSyntax node)
	    {
	        _sb.Append(FilterSyntaxPrintingHelper.PrimitiveValueToString(node));
	    }

	    /// <summary>
	    /// Prints [[op operand]], e.g. [[not Active]].
	    /// </summary>
	    public override void VisitUnaryOperatorExpression(FilterSyntaxUnaryOperatorExpressionSyntax node)
	    {
	        _sb.Append("[[");
	        _sb.Append(FilterSyntaxPrintingHelper.OperatorToString(node.Op));
	        _sb.Append(" ");
	        this.Visit(node.Expression);
	        _sb.Append("]]");
	    }
	}
}
