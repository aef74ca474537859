/*
 * Matches items whose property value equals ComparisonValue, so that
 * PropertyValueConditionalStyleRule returns the rule's style.
 */
using System.Windows;

namespace Infragistics.Controls.Charts
{
    public class EqualToConditionalStyleRule : PropertyValueConditionalStyleRule
    {
        private const string ComparisonValuePropertyName = "ComparisonValue";

        public object ComparisonValue
        {
            get { return (object)GetValue(ComparisonValueProperty); }
            set { SetValue(ComparisonValueProperty, value); }
        }

        /// <summary>
        /// The change callback does nothing, so a new ComparisonValue only takes effect the next
        /// time a style is selected.
        /// </summary>
        public static readonly DependencyProperty ComparisonValueProperty =
            DependencyProperty.Register(ComparisonValuePropertyName, typeof(object), typeof(EqualToConditionalStyleRule), new PropertyMetadata(null, (sender,e) => { }));

        public override bool EvaluateConditionAgainstPropertyValue(object value)
        {
            // A null ComparisonValue matches only null values. Otherwise the comparison value's
            // own Equals is used, so a boxed int 5 does not equal a double 5.0.
            if (ComparisonValue == null)
                return value == null;

            return ComparisonValue.Equals(value);
        }
    }
}
