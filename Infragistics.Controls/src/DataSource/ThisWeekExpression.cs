/*
 * Matches the Sunday-to-Saturday week holding today: neither constructor sets Offset, so it stays
 * 0 and OffsettableWeekExpression.Build locates the week of today itself.
 */
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.DataSource {
    /// <summary>
    /// Setting Offset here, as the last and next week types do, would shift the week away from
    /// today.
    /// </summary>
    public class ThisWeekExpression : OffsettableWeekExpression {
        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ThisWeekExpression"/> class.
        /// </summary>
        /// <param name="propertyName"></param>
        public ThisWeekExpression(string propertyName)
            : base(propertyName) {
        }

        public ThisWeekExpression(FilterExpression propExpression)
            : base(propExpression) {
        }
        #endregion

        [BlazorSuppressWidgetMember]
        public override FilterExpressionWrapperType GetWrapperType() {
            return FilterExpressionWrapperType.ThisWeek;
        }
    }
}
