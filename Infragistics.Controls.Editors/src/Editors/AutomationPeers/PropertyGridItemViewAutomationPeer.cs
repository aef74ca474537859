using System.Windows;
using System.Windows.Automation.Peers;

namespace Infragistics.Controls.Editors.AutomationPeers
{
    #region PropertyGridItemViewAutomationPeer
    /// <summary>
    /// Exposes a property item view element to UI Automation.
    /// </summary>
    public class PropertyGridItemViewAutomationPeer : FrameworkElementAutomationPeer
    {
        #region Constructors

        /// <summary>
        /// Creates a new instance of the class.
        /// </summary>
        /// <param name="owner">A reference to the owner instance.</param>
        public PropertyGridItemViewAutomationPeer(FrameworkElement owner) : base(owner)
        {
        }
        #endregion // Constructors

    }
    #endregion // PropertyGridItemViewAutomationPeer Class
}
