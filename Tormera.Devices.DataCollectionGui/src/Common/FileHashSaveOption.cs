/*
 * Maps save-option flags to display names and back through one shared lookup table.
 */
using System.Collections.Generic;
using System.Linq;

namespace Tormera.Devices.DataCollectionGui.Common
{
    public class FileHashSaveOption
    {
        public static readonly Dictionary<FileHashSaveOptionFlag, string> Lookup = new Dictionary<FileHashSaveOptionFlag, string>
        {
            {FileHashSaveOptionFlag.Prompt, "Prompt"},
            {FileHashSaveOptionFlag.Overwrite, "Overwrite"},
            {FileHashSaveOptionFlag.Rename, "Rename"}
        };

        public static string GetValue(FileHashSaveOptionFlag keyValue)
        {
            string value;

            // Any flag absent from the table yields the text None.
            return Lookup.TryGetValue(keyValue, out value) ? value : "None";
        }

        public static FileHashSaveOptionFlag GetKey(string stringValue)
        {
            // Exact, case-sensitive match; an unknown string yields
            // default(FileHashSaveOptionFlag), the enum member with value zero.
            return Lookup.Where(pair => pair.Value == stringValue)
                .Select(pair => pair.Key)
                .FirstOrDefault();
        }
    }
}
