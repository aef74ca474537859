/*
 * Builds a filter matching the single date after today by testing month, day and year of the
 * wrapped date against today plus one day; today is TodayOverride unless that is
 * DateTime.MinValue.
 */
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.DataSource {
    public class TomorrowExpression : WrapperExpression {
        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="TomorrowExpression"/> class.
        /// </summary>
        /// <param name="propertyName"></param>
        public TomorrowExpression(string propertyName)
            : base(propertyName) {
        }

        public TomorrowExpression(FilterExpression propExpression)
            : base(propExpression) {
        }
        #endregion

        [BlazorSuppressWidgetMember]
        public override FilterExpressionWrapperType GetWrapperType() {
            return FilterExpressionWrapperType.Tomorrow;
        }

        /// <summary>
        /// Builds a standard compare expression with the
        /// supplied wrapper information.
        /// </summary>
        /// <returns></returns>
        protected override IFilterExpression Build() {
            var now = Factory.TodayOverride != DateTime.MinValue ? Factory.TodayOverride : DateTime.Now.Date;
            // AddDays handles month and year rollover, so 31 December 2024 gives 1 January 2025
            // and all three literals change together.
            var dtNow = now.AddDays(1);

            FilterExpression currentMonthExpr = Factory.Literal(dtNow.Month);
            FilterExpression currentDayExpr = Factory.Literal(dtNow.Day);
            FilterExpression currentYearExpr = Factory.Literal(dtNow.Year);

            // All three parts are tested, since any one alone would also match that day in other
            // months or years.
            return Expression.Month().IsEqualTo(currentMonthExpr)
                .And(Expression.Day().IsEqualTo(currentDayExpr))
                .And(Expression.Year().IsEqualTo(currentYearExpr));
        }
    }
}
