/*
 * Base for rules that test one property of an item. EvaluateCondition reads the value at
 * ValueMemberPath and hands it to the subclass's test.
 */
using System.Windows;

namespace Infragistics.Controls.Charts
{
    public abstract class PropertyValueConditionalStyleRule : ConditionalStyleRule
    {
        private const string ValueMemberPathPropertyName = "ValueMemberPath";

        public string ValueMemberPath
        {
            get { return this.GetValue(ValueMemberPathProperty) as string; }
            set { this.SetValue(ValueMemberPathProperty, value); }
        }

        public static readonly DependencyProperty ValueMemberPathProperty =
            DependencyProperty.Register(ValueMemberPathPropertyName, typeof(string), typeof(PropertyValueConditionalStyleRule), new PropertyMetadata(null, (sender, e) => { }));

        public abstract bool EvaluateConditionAgainstPropertyValue(object value);

        public override Style EvaluateCondition(object item)
        {
            // A new helper is created on every call, so a changed ValueMemberPath is picked up the
            // next time the rule runs.
            FastReflectionHelper fastReflectionHelper = new FastReflectionHelper();
            fastReflectionHelper.PropertyName = this.ValueMemberPath;
            var value = fastReflectionHelper.GetPropertyValue(item);
            // On a match the rule returns StyleToApply. Otherwise it returns null, which lets
            // ConditionalStyleSelector try the next rule.
            if (this.EvaluateConditionAgainstPropertyValue(value))
            {
                return this.StyleToApply;
            }

            return null;
        }
    }
}
