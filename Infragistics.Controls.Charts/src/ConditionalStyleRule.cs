/*
 * Base for rules that ConditionalStyleSelector asks in turn.
 */
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
    public abstract class ConditionalStyleRule : DependencyObject
    {
        protected ConditionalStyleRule()
        {
        }

        /// <summary>
        /// Return a style for a match, or null to pass the item on.
        /// </summary>
        public abstract Style EvaluateCondition(object item);

        public Style StyleToApply { get; set; }
    }
}
