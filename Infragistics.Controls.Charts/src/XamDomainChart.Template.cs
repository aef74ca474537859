using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Windows.Automation.Peers;
using System.Windows.Controls;
using Infragistics.Controls.Charts.AutomationPeers;
using Infragistics.Controls.Toolbar;

namespace Infragistics.Controls.Charts
{
	/// <summary>
	/// Base class for domain charts that host a <see cref="XamDataChart"/>.
	/// </summary>
	public abstract partial class XamDomainChart : Control, INotifyPropertyChanged, IToolbarTarget, IWidgetExternalObject
	{
        #region Methods

        /// <summary>
        /// This is called when the underlying XamlObject is applied to a visual tree component
        /// </summary>
        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();

            this.Implementation.DataChart = this.GetTemplateChild(DataChartElementName) as XamDataChart;
        }

        /// <summary>
        /// Creates an instance of the UI Automation peer for an XamDomainChart.
        /// </summary>
        /// <returns>An object that inherits the System.Windows.Automation.Peers.AutomationPeer class.</returns>
        protected override AutomationPeer OnCreateAutomationPeer()
        {
            return new XamDomainChartAutomationPeer(this);
        }

        #endregion //Methods

        #region Public Properties

        /// <summary>
        /// Gets the hosted <see cref="Infragistics.Controls.Charts.XamDataChart"/>.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public XamDataChart DataChart
        {
            get
            {
                return this.Implementation.DataChart;
            }
        }

        #endregion //Public Properties
    }
}
