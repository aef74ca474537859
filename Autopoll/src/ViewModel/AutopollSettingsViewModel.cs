/*
 * What the Autopoll page of the settings shows: the folder that Autopoll's relative folders
 * (downloads, log, reports) are placed under, in the page's information text.
 */
using System.Globalization;
using Tormera.Autopoll.Properties;
using Tormera.Common;

namespace Tormera.Autopoll.ViewModel
{
    internal class AutopollSettingsViewModel
    {
        public AutopollSettingsViewModel(IStandardFolderLookup folderLookup)
        {
            BaseFolder = folderLookup.GetStandardFolderPath(StandardFolder.Database);
        }

        public string BaseFolder { get; }

        public string Information
        {
            get { return string.Format(CultureInfo.CurrentCulture, Resources.AutopollSettingsViewInformation, BaseFolder); }
        }
    }
}
