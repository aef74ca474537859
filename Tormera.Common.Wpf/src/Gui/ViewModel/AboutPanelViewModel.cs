/*
 * Reads the product name and version from the entry assembly once, at construction. The add-in and
 * acknowledgement lists then grow one item per call, and each addition is passed through
 * UiThread.Run.
 */
using System.Collections.ObjectModel;
using System.Reflection;
using System.Windows.Media;
using Tormera.Core;

namespace Tormera.Common.Gui.ViewModel
{
    /// <summary>The about panel: the product's logo and version, the add-ins loaded and the acknowledgements.</summary>
    public class AboutPanelViewModel : NotifyPropertyChangedBase, IAboutControl
    {
        public AboutPanelViewModel(ImageSource logo)
        {
            Logo = logo;
            // GetEntryAssembly can be null, for example under some test hosts; ProductName and
            // Version then stay null.
            var application = Assembly.GetEntryAssembly();
            ProductName = application?.GetProductString();
            Version = application?.GetName().Version?.ToString();
        }

        public ImageSource Logo { get; }

        public string ProductName { get; }

        public string Version { get; }

        public ObservableCollection<string> AddIns { get; } = new ObservableCollection<string>();

        public ObservableCollection<IThirdPartyReference> ThirdPartyReferences { get; } = new ObservableCollection<IThirdPartyReference>();

        public void AddAddIn(string name, string version)
        {
            // A null or empty version leaves the bare name: ("Reports", "2.1") gives "Reports
            // 2.1", and ("Reports", "") gives "Reports".
            UiThread.Run(() => AddIns.Add(string.IsNullOrEmpty(version) ? name : name + " " + version));
        }

        public void AddThirdPartyReference(IThirdPartyReference reference)
        {
            UiThread.Run(() => ThirdPartyReferences.Add(reference));
        }
    }
}
