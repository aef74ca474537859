using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.DataSource {
    public class Q1Expression : WrapperExpression {
        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Q1Expression"/> class.
        /// </summary>
        /// <param name="propertyName"></param>
        public Q1Expression(string propertyName)
            : base(propertyName) {
        }

        public Q1Expression(FilterExpression propExpression)
            : base(propExpression) {
        }
        #endregion

        public override FilterExpressionWrapperType GetWrapperType() {
            return FilterExpressionWrapperType.Q1;
        }

        /// <summary>
        /// Builds an expression that checks if the underlying DateTime Expression
        /// represents a month that is in the first quarter.
        /// </summary>
        /// <returns></returns>
        protected override IFilterExpression Build() {
            return Expression.Month().IsEqualTo(Factory.Literal(1))
                .Or(Expression.Month().IsEqualTo(Factory.Literal(2)))
                .Or(Expression.Month().IsEqualTo(Factory.Literal(3)));
        }
    }
}
