/*
 * Declares the handler type for a WizardPage's CloseFromNext and CloseFromBack events.
 */
namespace Tormera.Common.Gui.Wizard
{
    public delegate void PageEventHandler(object sender, PageEventArgs e);
}
