/*
 * Matches the Sunday-to-Saturday week seven days after today by setting Offset, which
 * OffsettableWeekExpression.Build adds to today before locating the week.
 */
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.DataSource {
    public class NextWeekExpression : OffsettableWeekExpression {
        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="NextWeekExpression"/> class.
        /// </summary>
        /// <param name="propertyName"></param>
        public NextWeekExpression(string propertyName)
            : base(propertyName) {
                // Both constructors must set it; Build reads Offset, and its default of 0 would
                // give the current week.
                Offset = 7;
        }

        public NextWeekExpression(FilterExpression propExpression)
            : base(propExpression) {
                Offset = 7;
        }
        #endregion

        [BlazorSuppressWidgetMember]
        public override FilterExpressionWrapperType GetWrapperType() {
            return FilterExpressionWrapperType.NextWeek;
        }
    }
}
