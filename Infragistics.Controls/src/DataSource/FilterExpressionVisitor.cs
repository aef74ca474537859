/*
 * Walks a filter expression tree depth-first: Visit checks the node's kind flags and hands it to
 * the matching virtual method, whose base versions recurse into children. An operation or function
 * override that skips the base call stops the walk below that node.
 */
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.DataSource {
    [DontHide]
    [DontObfuscate]
    public class FilterExpressionVisitor {
        public void Visit(IFilterExpression expression) {
            if (expression == null) {
                throw new InvalidOperationException("Expected an expression but found none");
            }

            // Flags are tested in this order, so a node reporting two kinds goes to the first
            // match, and a node with none set is ignored.
            if (expression.IsOperation) {
                VisitOperationExpression((IOperationFilterExpression)expression);
            } else if (expression.IsFunction) {
                VisitFunctionExpression((IFunctionFilterExpression)expression);
            } else if (expression.IsLiteral) {
                VisitLiteralExpression((ILiteralFilterExpression)expression);
            } else if (expression.IsPropertyReference) {
                VisitPropertyReferenceExpression((IPropertyReferenceFilterExpression)expression);
            } else if (expression.IsWrapper) {
                // Wrappers have no virtual hook, so subclasses see only the inner expression; a
                // null inner expression reaches the throw above.
                var wrappedCast = (WrapperExpression)expression;
                Visit(wrappedCast.InnerExpression);
            }
        }

        public virtual void VisitOperationExpression(IOperationFilterExpression expression) {
            // Null sides are skipped so an operation with one operand does not hit the throw in
            // Visit.
            if (expression.Left != null) {
                Visit(expression.Left);
            }
            if (expression.Right != null) {
                Visit(expression.Right);
            }
        }
        public virtual void VisitFunctionExpression(IFunctionFilterExpression expression) {
            for (int i = 0; i < expression.FunctionArguments.All.Count; ++i) {
                Visit(expression.FunctionArguments.All[i]);
            }
        }
        public virtual void VisitLiteralExpression(ILiteralFilterExpression expression) { }
        public virtual void VisitPropertyReferenceExpression(IPropertyReferenceFilterExpression expression) { }
    }
}
