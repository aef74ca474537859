using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.DataSource {
    public class ThisMonthExpression : WrapperExpression {
        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ThisMonthExpression"/> class.
        /// </summary>
        /// <param name="propertyName"></param>
        public ThisMonthExpression(string propertyName)
            : base(propertyName) {
        }

        public ThisMonthExpression(FilterExpression propExpression)
            : base(propExpression) {
        }
        #endregion

        [BlazorSuppressWidgetMember]
        public override FilterExpressionWrapperType GetWrapperType() {
            return FilterExpressionWrapperType.ThisMonth;
        }

        /// <summary>
        /// Builds a standard compare expression with the
        /// supplied wrapper information.
        /// </summary>
        /// <returns></returns>
        protected override IFilterExpression Build() {
            var now = Factory.TodayOverride != DateTime.MinValue ? Factory.TodayOverride : DateTime.Now.Date;
            var currentMonthExpr = Factory.Literal(now.Month);
            var currentYearExpr = Factory.Literal(now.Year);

            return
                Expression.Year().IsEqualTo(currentYearExpr)
                .And(Expression.Month().IsEqualTo(currentMonthExpr)
            );
        }
    }
}
