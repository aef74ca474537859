/*
 * Matches the Sunday-to-Saturday week seven days before today by setting Offset, which
 * OffsettableWeekExpression.Build adds to today before locating the week.
 */
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.DataSource {
    public class LastWeekExpression : OffsettableWeekExpression {
        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="LastWeekExpression"/> class.
        /// </summary>
        /// <param name="propertyName"></param>
        public LastWeekExpression(string propertyName)
            : base(propertyName) {
                // Both constructors must set it, since Build reads Offset and its default of 0
                // would give the current week.
                Offset = -7;
        }

        public LastWeekExpression(FilterExpression propExpression)
            : base(propExpression) {
                Offset = -7;
        }
        #endregion

        [BlazorSuppressWidgetMember]
        public override FilterExpressionWrapperType GetWrapperType() {
            return FilterExpressionWrapperType.LastWeek;
        }
    }
}
