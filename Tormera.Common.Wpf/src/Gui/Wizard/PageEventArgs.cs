using System;

namespace Tormera.Common.Gui.Wizard
{
    /// <summary>A wizard leaving a page: Page is the page it goes to, which a handler may change.</summary>
    public class PageEventArgs : EventArgs
    {
        public PageEventArgs(WizardPage page)
        {
            Page = page;
        }

        public WizardPage Page { get; set; }
    }
}
