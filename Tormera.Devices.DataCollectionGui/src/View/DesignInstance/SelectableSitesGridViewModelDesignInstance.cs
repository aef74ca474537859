/*
 * Builds a design-time grid view model whose base gets an in-memory property service initialized
 * by the GUI's property initializer, then fills it with the shared sample sites.
 */
using Tormera.Common.Services;
using Tormera.Devices.DataCollectionGui.Registration;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.View.DesignInstance;

internal class SelectableSitesGridViewModelDesignInstance : SelectableSitesGridViewModel
{
    public SelectableSitesGridViewModelDesignInstance()
        : base(
            new(),
            new InMemoryPropertyService().InitializedWith(new DataCollectionGuiPropertyInitializer()),
            null)
    {
        // Reuses the three sample sites defined by the status design instance.
        SelectableSitesDesignInstance.AddSampleSites(_sitesSelectable);
    }
}
