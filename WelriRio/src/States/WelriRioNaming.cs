/*
 * Builds the absolute path of an export file. The export's format string is filled with the last
 * three characters of the device id and the recording time, joined to Folder, and resolved under
 * the system user's standard folder.
 */
using Tormera.Common;
using Tormera.Common.IO;
using Tormera.Communications;
using System;
using System.Globalization;
using System.IO;
using Tmg;
using Tmg.Common;

namespace Tormera.WelriRio.States
{
    public class WelriRioNaming : ITmgNaming
    {
        public WelriRioNaming()
        {
            Folder = @".\Export\Ixletec";
        }

        public string GetFullFilename(ISite site,ITmgStationDetails tmgStationDetails, DateTime recorded, String exportSpecificFormat)
        {
            // Throws if the device id has fewer than three characters.
            var deviceId = site.Device.DeviceSettings.DeviceId.Substring(
                site.Device.DeviceSettings.DeviceId.Length - 3);
            var relative =
                System.IO.Path.Combine(Folder,
                                       String.Format(CultureInfo.InvariantCulture, exportSpecificFormat,
                                       deviceId, recorded));
            return new FileUtility().GetAbsolutePath(relative, StandardFolder.SystemUser);
        }

        public String Folder { get; set; }
    }
}
