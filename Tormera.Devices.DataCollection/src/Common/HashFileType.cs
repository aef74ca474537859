/*
 * Maps FileTypeFlag values to their display strings and back, using the single Lookup table in
 * both directions.
 */
using System.Collections.Generic;
using System.Linq;

namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// View hash values for filetype strings
    /// </summary>
    public static class HashFileType
    {
        public static readonly Dictionary<FileTypeFlag, string> Lookup = new Dictionary<FileTypeFlag, string>()
        {
            {FileTypeFlag.PVR, "PVR"},
            {FileTypeFlag.Bin, "Bin"},
            {FileTypeFlag.Event, "Event"},
            {FileTypeFlag.Log, "Log"},
            {FileTypeFlag.Setup, "Setup"},
            {FileTypeFlag.Other, "Other"}
        };

        public static string GetValue(FileTypeFlag keyValue)
        {
            // A flag that is missing from Lookup falls back to "Other".
            return Lookup.TryGetValue(keyValue, out var stringValue) ? stringValue : "Other";
        }

        public static FileTypeFlag GetKey(string stringValue)
        {
            // A linear, case-sensitive match on the string. An unmatched string returns
            // default(FileTypeFlag), the flag with value zero, which is not necessarily Other.
            return (from pair in Lookup where pair.Value == stringValue select pair.Key).FirstOrDefault();
        }



    }
}
