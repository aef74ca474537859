/*
 * Picks an item's style from an ordered list of rules. The first rule that returns a style wins.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;

namespace Infragistics.Controls.Charts
{
    public class ConditionalStyleSelector : StyleSelector
    {
        public ConditionalStyleSelector()
        {
            this.Rules = new ObservableCollection<ConditionalStyleRule>();
        }

        public ObservableCollection<ConditionalStyleRule> Rules { get; set; }

        public override Style SelectStyle(object item, DependencyObject container)
        {
            // Order matters, because later rules are never asked once one matches. With no rules
            // or no match, the base selector decides, which returns null.
            foreach (var rule in this.Rules)
            {
                var style = rule.EvaluateCondition(item);
                if (style != null)
                    return style;
            }
            return base.SelectStyle(item, container);
        }
    }
}
