/*
 * Exposes the domain chart to UI Automation as a Custom control. Its class name is the runtime
 * type name, so a subclass reports its own name. Its automation name is the element's Name, or the
 * type name when Name is null or empty. GetPattern adds nothing beyond the base peer.
 */
using System.Windows.Automation.Peers;

namespace Infragistics.Controls.Charts.AutomationPeers
{
    public class XamDomainChartAutomationPeer : FrameworkElementAutomationPeer
    {
        public XamDomainChartAutomationPeer(XamDomainChart chart) : base(chart)
        {
            this.Chart = chart;
        }
        private XamDomainChart Chart { get; set; }

        protected override AutomationControlType GetAutomationControlTypeCore()
        {
            return AutomationControlType.Custom;
        }

        protected override string GetClassNameCore()
        {
            return this.Chart.GetType().Name;
        }

        protected override string GetNameCore()
        {
            if (string.IsNullOrEmpty(this.Chart.Name))
                return this.Chart.GetType().Name;
            return this.Chart.Name;
        }

        public override object GetPattern(PatternInterface patternInterface)
        {
            return base.GetPattern(patternInterface);
        }
    }
}
