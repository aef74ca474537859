/*
 * Exposes a legend to UI Automation as a Custom control. Its class name is the runtime type name,
 * so a subclass reports its own name. Its automation name is the element's Name, or the type name
 * when Name is null or empty. GetPattern adds nothing beyond the base peer.
 */
using System.Windows.Automation.Peers;

namespace Infragistics.Controls.Charts.AutomationPeers
{
    public class LegendAutomationPeer : FrameworkElementAutomationPeer
    {
        public LegendAutomationPeer(Legend legend)
            : base(legend)
        {
            this.Legend = legend;
        }

        private Legend Legend { get; set; }

        protected override AutomationControlType GetAutomationControlTypeCore()
        {
            return AutomationControlType.Custom;
        }

        protected override string GetClassNameCore()
        {
            return this.Legend.GetType().Name;
        }

        protected override string GetNameCore()
        {
            if (string.IsNullOrEmpty(this.Legend.Name))
                return this.Legend.GetType().Name;
            return this.Legend.Name;
        }

        public override object GetPattern(PatternInterface patternInterface)
        {
            return base.GetPattern(patternInterface);
        }
    }
}
