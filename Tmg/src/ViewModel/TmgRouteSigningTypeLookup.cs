/*
 * Fills the lookup with ten route signing choices, taking each code from the RouteSigningType enum
 * instead of writing it out, so the codes follow the enum's values.
 */
using System.Collections.Generic;
using Tmg.Properties;

namespace Tmg.ViewModel;

public class TmgRouteSigningTypeLookup : Lookup<string>
{
    public TmgRouteSigningTypeLookup()
    {
        // ToString("D") gives the member's underlying integer as decimal text, so each code is the
        // number the enum assigns rather than the member name, and changing the enum's values
        // changes the codes. Three display texts are fixed literals here, while the rest come from
        // Resources.
        Items = new List<ILookupItem<string>>
        {
            new StringLookupItem(Resources.Not_signed, RouteSigningType.NotSigned.ToString("D")),
            new StringLookupItem(Resources.Interstate, RouteSigningType.Interstate.ToString("D")),
            new StringLookupItem("U.S.", RouteSigningType.US.ToString("D")),
            new StringLookupItem(Resources.State, RouteSigningType.State.ToString("D")),
            new StringLookupItem(Resources.Off_Interstate_Business_Marker, RouteSigningType.OffInterstateBusinessMarker.ToString("D")),
            new StringLookupItem(Resources.County, RouteSigningType.County.ToString("D")),
            new StringLookupItem(Resources.Township, RouteSigningType.Township.ToString("D")),
            new StringLookupItem("Municipal", RouteSigningType.Municipal.ToString("D")),
            new StringLookupItem(Resources.Parkway_or_Forest_Route_Marker, RouteSigningType.ParkwayOrForestRouteMarker.ToString("D")),
            new StringLookupItem("None of the above", RouteSigningType.Other.ToString("D"))
        };
    }
}
