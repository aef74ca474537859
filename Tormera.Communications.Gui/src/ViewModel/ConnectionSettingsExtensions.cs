/*
 * Connection parameters as a list shows them: the pairs of a setting group ("Host:devhost;Port:4000")
 * as "Host: devhost, Port: 4000", empty pairs left out; text that is not a setting group (e.g. a
 * telephone number) is shown as it is.
 */
using System;
using System.Linq;
using Tormera.Common;

namespace Tormera.Communications.Gui.ViewModel
{
    public static class ConnectionSettingsExtensions
    {
        public static string SanitizeSettings(this string settings)
        {
            if (string.IsNullOrWhiteSpace(settings))
            {
                return string.Empty;
            }

            try
            {
                var group = new SettingGroup(settings, ':', ';');
                return string.Join(", ", group.Select(pair => pair.Key + ": " + pair.Value));
            }
            catch (ArgumentException)
            {
                return settings.Trim();
            }
        }
    }
}
