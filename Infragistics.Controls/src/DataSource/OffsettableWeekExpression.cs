/*
 * Shared base for week filters: Build shifts today by Offset, finds the Sunday-to-Saturday week
 * holding that date and tests year, month and day of the wrapped date against it. As the tests
 * compare date parts, a week crossing a month boundary becomes two month-bounded ranges joined by
 * Or.
 */
using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.DataSource {
    public abstract class OffsettableWeekExpression : WrapperExpression {

        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="OffsettableWeekExpression"/> class.
        /// </summary>
        /// <param name="propertyName"></param>
        public OffsettableWeekExpression(string propertyName)
            : base(propertyName) {
        }
        public OffsettableWeekExpression(FilterExpression propExpression)
            : base(propExpression) {
        }
        #endregion

        protected int Offset{ get; set; }

        /// <summary>
        /// Builds a standard compare expression with the
        /// supplied wrapper information.
        /// </summary>
        /// <returns></returns>
        protected override IFilterExpression Build() {
            var now = Factory.TodayOverride != DateTime.MinValue ? Factory.TodayOverride : DateTime.Now.Date;
            var dtNow = now.AddDays(Offset);

            // DayOfWeek counts Sunday as 0, so these give the Sunday and Saturday of the week; for
            // Wednesday 10 July 2024 (value 3) that is 7 to 13 July.
            var firstDayOfWeek = dtNow.AddDays(-(int)dtNow.DayOfWeek);
            var lastDayOfWeek = dtNow.AddDays(6 - (int)dtNow.DayOfWeek);

            // check if we're on the boundary of two months, ...
            var weeksSpanMonths = false;
            var beforeMonth = DateTime.MinValue;
            var beforeStart = DateTime.MinValue;
            var afterMonth = DateTime.MinValue;
            var afterEnd = DateTime.MinValue;
            // Scanning back from Saturday, finding the 1st at step i means i+1 days belong to the
            // new month and the 6-i days before it to the old one.
            for (int i = 0; i < 7; ++i) {
                var day = lastDayOfWeek.AddDays(-i);
                if (day.Day == 1) {
                    // Step 6 is the Sunday itself, so the week lies in one month.
                    if (i == 6) {
                        break; // this is the first day of month, so there's no wrap
                    }
                    weeksSpanMonths = true;
                    beforeMonth = day.AddDays(-1);
                    // For the week of 28 July 2024 the 1st is found at i of 2, giving 28 to 31
                    // July and 1 to 3 August.
                    beforeStart = beforeMonth.AddDays(-(6-i-1));
                    afterMonth = day;
                    afterEnd = day.AddDays(i);
                    break;
                }
            }

            if (weeksSpanMonths) {
                // yikes - we need to create two separate compound expressions, and then combine them w/ an OR operation
                var firstExpr =
                    Expression.Year().IsEqualTo(Factory.Literal(beforeStart.Year))
                    .And(Expression.Month().IsEqualTo(Factory.Literal(beforeStart.Month)))
                    .And(
                        beforeMonth.Day - beforeStart.Day > 0
                            ? Expression.Day().IsGreaterThanOrEqualTo(Factory.Literal(beforeStart.Day)).And(
                                Expression.Day().IsLessThanOrEqualTo(Factory.Literal(beforeMonth.Day)))
                            : Expression.Day().IsEqualTo(Factory.Literal(beforeStart.Day))
                    );

                var secondExpr =
                    Expression.Year().IsEqualTo(Factory.Literal(afterMonth.Year))
                    .And(Expression.Month().IsEqualTo(Factory.Literal(afterMonth.Month)))
                    .And(
                        afterEnd.Day - afterMonth.Day > 0
                            ? Expression.Day().IsGreaterThanOrEqualTo(Factory.Literal(afterMonth.Day)).And(
                                Expression.Day().IsLessThanOrEqualTo(Factory.Literal(afterEnd.Day)))
                            : Expression.Day().IsEqualTo(Factory.Literal(afterMonth.Day))
                    );
                return firstExpr.Or(secondExpr);
            }

            // A week crossing a year also crosses a month, so reaching here means Sunday and
            // Saturday share month and year; the day range is inclusive at both ends.
            var currentMonthExpr = Factory.Literal(firstDayOfWeek.Month);

            var currentYearExpr = Factory.Literal(firstDayOfWeek.Year);
            var firstDayOfWeekDayExpr = Factory.Literal(firstDayOfWeek.Day);
            var lastDayOfWeekDayExpr = Factory.Literal(lastDayOfWeek.Day);

            return Expression.Year().IsEqualTo(currentYearExpr)
                .And(Expression.Month().IsEqualTo(currentMonthExpr))
                .And(Expression.Day().IsGreaterThanOrEqualTo(firstDayOfWeekDayExpr))
                .And(Expression.Day().IsLessThanOrEqualTo(lastDayOfWeekDayExpr));
        }
    }
}
