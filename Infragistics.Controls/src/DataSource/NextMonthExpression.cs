/*
 * Builds a filter matching dates in the calendar month after today by testing both the year and
 * the month of the wrapped date expression; today is TodayOverride unless that is
 * DateTime.MinValue.
 */
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.DataSource {
    public class NextMonthExpression : WrapperExpression {
        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="NextMonthExpression"/> class.
        /// </summary>
        /// <param name="propertyName"></param>
        public NextMonthExpression(string propertyName)
            : base(propertyName) {
        }

        public NextMonthExpression(FilterExpression propExpression)
            : base(propExpression) {
        }
        #endregion

        [BlazorSuppressWidgetMember]
        public override FilterExpressionWrapperType GetWrapperType() {
            return FilterExpressionWrapperType.NextMonth;
        }

        /// <summary>
        /// Builds a standard compare expression with the
        /// supplied wrapper information.
        /// </summary>
        /// <returns></returns>
        protected override IFilterExpression Build() {
            var now = Factory.TodayOverride != DateTime.MinValue ? Factory.TodayOverride : DateTime.Now.Date;
            // AddMonths carries into the next year, so today 20 December 2024 targets month 1 of
            // 2025, and it clamps the day, so 31 January becomes the end of February with month
            // and year still right.
            var dtNow = now.AddMonths(1);
            var currentMonthExpr = Factory.Literal(dtNow.Month);
            var currentYearExpr = Factory.Literal(dtNow.Year);

            return
                Expression.Year().IsEqualTo(currentYearExpr)
                .And(Expression.Month().IsEqualTo(currentMonthExpr)
            );
        }
    }
}
