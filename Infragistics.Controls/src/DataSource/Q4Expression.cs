using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.DataSource {
    public class Q4Expression : WrapperExpression {
        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Q4Expression"/> class.
        /// </summary>
        /// <param name="propertyName"></param>
        public Q4Expression(string propertyName)
            : base(propertyName) {
        }

        public Q4Expression(FilterExpression propExpression)
            : base(propExpression) {
        }
        #endregion

        public override FilterExpressionWrapperType GetWrapperType() {
            return FilterExpressionWrapperType.Q4;
        }

        /// <summary>
        /// Builds an expression that checks if the underlying DateTime Expression
        /// represents a month that is in the fourth quarter.
        /// </summary>
        /// <returns></returns>
        protected override IFilterExpression Build() {
            return Expression.Month().IsEqualTo(Factory.Literal(10))
                .Or(Expression.Month().IsEqualTo(Factory.Literal(11)))
                .Or(Expression.Month().IsEqualTo(Factory.Literal(12)));
        }
    }
}
