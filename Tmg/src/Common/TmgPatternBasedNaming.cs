using System;
using System.IO;
using Tormera.Common; 
using Tormera.Communications;

namespace Tmg.Common
{
    /// <summary>
    /// Implements a simple naming strategy based on site, formatted date, and a console defined export naming scheme format (
    /// supports tokens like {State}, {CountyCode}, etc.).
    /// </summary>
    public class TmgPatternBasedNaming : ITmgNaming
    {
        public TmgPatternBasedNaming()
        {
            Folder = @".\Export\TMG";
        }

        public string GetFullFilename(ISite site, ITmgStationDetails tmgStationDetails, DateTime recorded, string exportSpecificFormat)
        {
            var folderName = Path.Combine(Folder, exportSpecificFormat.ReplaceTokensFrom(site.Location).ReplaceTokensFrom(recorded));
            return new FileUtility(null).GetAbsolutePath(folderName, StandardFolder.TormeraPro);
        }

        public string Folder { get; set; }
    }
}
