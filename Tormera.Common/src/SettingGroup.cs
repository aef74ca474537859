/*
 * Name/value pairs read from one line of text, e.g. "Host:devhost;Port:4000" with ':' between
 * name and value and ';' between pairs. Empty pairs are skipped; a pair without the name
 * separator, or a name given twice, throws ArgumentException.
 */
using System;
using System.Collections.Generic;

namespace Tormera.Common
{
    public class SettingGroup : Dictionary<string, string>
    {
        public SettingGroup()
        {
        }

        public SettingGroup(string settings, char nameSeparator, char pairSeparator)
        {
            if (string.IsNullOrEmpty(settings)) return;

            foreach (var pair in settings.Split(pairSeparator))
            {
                if (pair.Trim().Length == 0) continue;

                var separatorAt = pair.IndexOf(nameSeparator);
                if (separatorAt < 0)
                {
                    throw new ArgumentException($"The setting '{pair}' has no '{nameSeparator}' between its name and value.", nameof(settings));
                }

                Add(pair.Substring(0, separatorAt).Trim(), pair.Substring(separatorAt + 1).Trim());
            }
        }
    }
}
