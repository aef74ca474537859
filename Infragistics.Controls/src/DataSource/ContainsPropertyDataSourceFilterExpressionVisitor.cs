/*
 * Walks a filter expression through the base Visit dispatch and records whether any property
 * reference in it names the target property; the caller runs Visit and then reads Contains.
 */
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.DataSource {
    [DontHide]
    [DontObfuscate]
    public class ContainsPropertyDataSourceFilterExpressionVisitor : FilterExpressionVisitor {
        private string _targetProperty;
        /// <summary>
        /// Only ever set to true, so a reused instance keeps reporting true after later visits.
        /// </summary>
        private bool _contains;

        public ContainsPropertyDataSourceFilterExpressionVisitor(string targetProperty) {
            this._targetProperty = targetProperty;
        }

        public bool Contains {
            get {
                return this._contains;
            }
        }

        public override void VisitPropertyReferenceExpression(IPropertyReferenceFilterExpression expression) {
            if (expression.IsPropertyReference &&
                expression.PropertyReference == this._targetProperty) {
                _contains = true;
            }
        }
    }
}
