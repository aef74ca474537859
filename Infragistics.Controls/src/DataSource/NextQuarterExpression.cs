/*
 * Builds a filter matching dates in the calendar quarter after the one holding today, joining a
 * year test with one of the quarter month tests; today is TodayOverride unless that is
 * DateTime.MinValue.
 */
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.DataSource {
    public class NextQuarterExpression : WrapperExpression {
        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="NextQuarterExpression"/> class.
        /// </summary>
        /// <param name="propertyName"></param>
        public NextQuarterExpression(string propertyName)
            : base(propertyName) {
        }

        public NextQuarterExpression(FilterExpression propExpression)
            : base(propExpression) {
        }
        #endregion

        [BlazorSuppressWidgetMember]
        public override FilterExpressionWrapperType GetWrapperType() {
            return FilterExpressionWrapperType.NextQuarter;
        }

        /// <summary>
        /// Builds a standard compare expression with the
        /// supplied wrapper information.
        /// </summary>
        /// <returns></returns>
        protected override IFilterExpression Build() {
            var now = Factory.TodayOverride != DateTime.MinValue ? Factory.TodayOverride : DateTime.Now.Date;

            // Serves the three branches that stay in the current year; the October to December
            // case builds its own year test.
            var yearExpression = Expression.Year().IsEqualTo(Factory.Literal(now.Year));

            // Months 1 to 3 select the second quarter of the same year.
            if (now.Month == 1 || now.Month == 2 || now.Month == 3) {
                return yearExpression.And(Expression.IsQ2());
            }

            if (now.Month == 4 || now.Month == 5 || now.Month == 6) {
                return yearExpression.And(Expression.IsQ3());
            }

            if (now.Month == 7 || now.Month == 8 || now.Month == 9) {
                return yearExpression.And(Expression.IsQ4());
            }

            // Only October to December reach here and roll into the first quarter of the next
            // year, e.g. today 5 November 2024 gives year 2025 and months 1 to 3.
            return Expression.Year().IsEqualTo(Factory.Literal(now.Year + 1)).And(Expression.IsQ1());
        }
    }
}
