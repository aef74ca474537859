using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.DataSource {
    public class Q3Expression : WrapperExpression {
        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="Q3Expression"/> class.
        /// </summary>
        /// <param name="propertyName"></param>
        public Q3Expression(string propertyName)
            : base(propertyName) {
        }

        public Q3Expression(FilterExpression propExpression)
            : base(propExpression) {
        }
        #endregion

        public override FilterExpressionWrapperType GetWrapperType() {
            return FilterExpressionWrapperType.Q3;
        }

        /// <summary>
        /// Builds an expression that checks if the underlying DateTime Expression
        /// represents a month that is in the third quarter.
        /// </summary>
        /// <returns></returns>
        protected override IFilterExpression Build() {
            return Expression.Month().IsEqualTo(Factory.Literal(7))
                .Or(Expression.Month().IsEqualTo(Factory.Literal(8)))
                .Or(Expression.Month().IsEqualTo(Factory.Literal(9)));
        }
    }
}
