/*
 * Gives each data collection user setting a default in the property service, so every setting
 * listed here has a value before the user first changes it.
 */
using Tormera.Common.Services;
using System;
using System.Linq;
using Tormera.Common;
using Tormera.Communications.Common;
using Tormera.Communications.Gui;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollectionGui.Registration
{
    public class DataCollectionGuiPropertyInitializer : IPropertyInitializer
    {
        public void InitializePropertiesIn(IPropertyService container)
        {
            // Initialize data collection settings
            container.SetDefaultValue("FileDownloadOptionFlag", FileDownloadOptionFlag.MakeOld);
            container.SetDefaultValue("ManualDownloadDirectory", Properties.Resources.ManualDownloadDefaultFolder);
            container.SetDefaultValue("ImportAfterManualDownload", true);
            // The preferred connection is stored as the full type name string of TcpChannel, not
            // as the type itself.
            container.SetDefaultValue("AddConfiguredDevice.PreferredConnection", typeof(Tormera.Communications.TcpChannel).FullName);
            // The four file type flags are combined with bitwise OR, so all four types start out
            // selected together.
            container.SetDefaultValue("FileTypeFlag", FileTypeFlag.PVR | FileTypeFlag.Bin | FileTypeFlag.Event | FileTypeFlag.Log);
            container.SetDefaultValue("FileAttributeFlag", FileAttributeFlag.New);
            container.SetDefaultValue("LogFilesSort", string.Empty);
            // Builds the text "0,1,2,3,4,5,6,7,8,9": the ten column indexes 0 to 9 formatted with
            // the invariant culture and joined by commas.
            container.SetDefaultValue("SiteExplorerVisibleGridColumns", string.Join(',', Enumerable.Range(0, 10).Select(s => s.ToString(System.Globalization.CultureInfo.InvariantCulture))));
        }
    }
}
