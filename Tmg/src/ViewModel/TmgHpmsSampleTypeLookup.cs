/*
 * Fills the lookup with three HPMS sample choices: a single space for not specified, N for not on
 * the sample, and Y for on it.
 */
using System.Collections.Generic;

namespace Tmg.ViewModel;

public class TmgHpmsSampleTypeLookup : Lookup<string>
{
    public TmgHpmsSampleTypeLookup()
    {
        Items = new List<ILookupItem<string>>
        {
            new StringLookupItem(Properties.Resources.PurposeNotSpecified, " "),
            new StringLookupItem(TmgStationViewText.NotOnHpmsSample, "N"),
            new StringLookupItem(TmgStationViewText.OnHpmsSample, "Y"),
        };
    }
}
