/*
 * Shows the shared about panel in the main area when navigation lands on the location whose first
 * element matches this add-in's own name.
 */
using Tormera.Common.Gui.ViewModel;

namespace Tormera.Common.Gui
{
    /// <summary>Shows the about panel when the front end navigates to the "About" location.</summary>
    public class AboutAddIn : GuiAddInObserverBase
    {
        private readonly AboutPanelViewModel _about;

        public AboutAddIn(AboutPanelViewModel about)
        {
            _about = about;
            SetName(Tormera.Common.CommonResources.About);
            SetVersionFromObject(this);
        }

        protected override void NavigatedTo(object sender, NavigationEventArgs e)
        {
            // The name set in the constructor is the same resource, so the add-in's name and its
            // location match.
            if (e.LocationElements[0] == Tormera.Common.CommonResources.About)
            {
                FrontEndViewModel.MainAreaDataContext = _about;
            }
        }
    }
}
