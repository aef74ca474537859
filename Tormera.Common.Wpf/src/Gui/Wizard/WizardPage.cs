/*
 * Raises the page's leave events for Wizard.Next and Wizard.Back and returns the page the handlers
 * settle on.
 */
using System.ComponentModel;
using System.Windows.Forms;

namespace Tormera.Common.Gui.Wizard
{
    /// <summary>A page of a Wizard; the last step is marked IsFinishPage.</summary>
    public class WizardPage : Panel
    {
        public event PageEventHandler CloseFromNext;

        public event PageEventHandler CloseFromBack;

        [DefaultValue(false)]
        public bool IsFinishPage { get; set; }

        /// <summary>
        /// Every handler gets the same PageEventArgs, so the last one to set Page wins. With no
        /// handler, the given page comes back unchanged, and that is null at either end of the
        /// list.
        /// </summary>
        internal WizardPage OnCloseFromNext(WizardPage next)
        {
            var e = new PageEventArgs(next);
            CloseFromNext?.Invoke(this, e);
            return e.Page;
        }

        internal WizardPage OnCloseFromBack(WizardPage previous)
        {
            var e = new PageEventArgs(previous);
            CloseFromBack?.Invoke(this, e);
            return e.Page;
        }
    }
}
