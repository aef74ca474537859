using System;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.DataSource {
    public class ThisYearExpression : WrapperExpression {
        #region constructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ThisYearExpression"/> class.
        /// </summary>
        /// <param name="propertyName"></param>
        public ThisYearExpression(string propertyName)
            : base(propertyName) {
        }

        public ThisYearExpression(FilterExpression propExpression)
            : base(propExpression) {
        }
        #endregion

        [BlazorSuppressWidgetMember]
        public override FilterExpressionWrapperType GetWrapperType() {
            return FilterExpressionWrapperType.ThisYear;
        }

        /// <summary>
        /// Builds a standard compare expression with the
        /// supplied wrapper information.
        /// </summary>
        /// <returns></returns>
        protected override IFilterExpression Build() {
            var now = Factory.TodayOverride != DateTime.MinValue ? Factory.TodayOverride : DateTime.Now.Date;
            var currentYearExpr = Factory.Literal(now.Year);

            return
                Expression.Year().IsEqualTo(currentYearExpr);
        }
    }
}
