/*
 * The 2022 station export: the station export of the 2013 revision over the 2022 station writer,
 * its file named by state and year as the other 2022 exports name theirs.
 */
using Tmg.StationDescription;

namespace Tmg.Revision2022;

internal class Tmg2022StationExport : TmgSiteExport
{
    public Tmg2022StationExport(Tmg2022StationWriter stationWriter)
        : base(stationWriter)
    {
        ExportFilenameFormat = "{ShortState}{ShortYear}.sta";
    }
}
