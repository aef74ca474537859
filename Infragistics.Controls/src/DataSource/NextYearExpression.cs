using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.DataSource {
    public class NextYearExpression : WrapperExpression {
        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="NextYearExpression"/> class.
        /// </summary>
        /// <param name="propertyName"></param>
        public NextYearExpression(string propertyName)
            : base(propertyName) {
        }

        public NextYearExpression(FilterExpression propExpression)
            : base(propExpression) {
        }
        #endregion

        [BlazorSuppressWidgetMember]
        public override FilterExpressionWrapperType GetWrapperType() {
            return FilterExpressionWrapperType.NextYear;
        }

        /// <summary>
        /// Builds a standard compare expression with the
        /// supplied wrapper information.
        /// </summary>
        /// <returns></returns>
        protected override IFilterExpression Build() {
            var now = Factory.TodayOverride != DateTime.MinValue ? Factory.TodayOverride : DateTime.Now.Date;
            var dtNow = now.AddYears(1);
            var currentYearExpr = Factory.Literal(dtNow.Year);

            return
                Expression.Year().IsEqualTo(currentYearExpr);
        }
    }
}
