using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.DataSource {
    public class Q2Expression : WrapperExpression {
        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Q2Expression"/> class.
        /// </summary>
        /// <param name="propertyName"></param>
        public Q2Expression(string propertyName)
            : base(propertyName) {
        }

        public Q2Expression(FilterExpression propExpression)
            : base(propExpression) {
        }
        #endregion

        public override FilterExpressionWrapperType GetWrapperType() {
            return FilterExpressionWrapperType.Q2;
        }

        /// <summary>
        /// Builds an expression that checks if the underlying DateTime Expression
        /// represents a month that is in the second quarter.
        /// </summary>
        /// <returns></returns>
        protected override IFilterExpression Build() {
            return Expression.Month().IsEqualTo(Factory.Literal(4))
                .Or(Expression.Month().IsEqualTo(Factory.Literal(5)))
                .Or(Expression.Month().IsEqualTo(Factory.Literal(6)));
        }
    }
}
