/*
 * Builds a filter matching dates from 1 January of today's year through today inclusive; today is
 * TodayOverride unless that is DateTime.MinValue.
 */
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.DataSource {
    public class YearToDateExpression : WrapperExpression {
        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="YearToDateExpression"/> class.
        /// </summary>
        /// <param name="propertyName"></param>
        public YearToDateExpression(string propertyName)
            : base(propertyName) {
        }

        public YearToDateExpression(FilterExpression propExpression)
            : base(propExpression) {
        }
        #endregion

        [BlazorSuppressWidgetMember]
        public override FilterExpressionWrapperType GetWrapperType() {
            return FilterExpressionWrapperType.YearToDate;
        }

        /// <summary>
        /// Builds a standard compare expression with the
        /// supplied wrapper information.
        /// </summary>
        /// <returns></returns>
        protected override IFilterExpression Build() {
            var now = Factory.TodayOverride != DateTime.MinValue ? Factory.TodayOverride : DateTime.Now.Date;

            var currentYearExpr = Factory.Literal(now.Year);
            var currentMonthExpr = Factory.Literal(now.Month);
            var currentDayExpr = Factory.Literal(now.Day);
            // Groups as year And ((this month And day at most today's) Or earlier month); for
            // today 15 March 2024 it accepts 29 February and 15 March 2024 but rejects 16 March
            // 2024 and every 2023 date.
            return Expression.Year().IsEqualTo(currentYearExpr).And(
                    Expression.Month().IsEqualTo(currentMonthExpr).And(Expression.Day().IsLessThanOrEqualTo(currentDayExpr))
                .Or(
                    Expression.Month().IsLessThan(currentMonthExpr)));
            }
        }
}
