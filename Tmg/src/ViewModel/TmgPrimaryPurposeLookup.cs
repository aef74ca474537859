/*
 * Fills the lookup with seven primary purpose choices, each text paired with a one-letter code.
 */
using System.Collections.Generic;

namespace Tmg.ViewModel;

public class TmgPrimaryPurposeLookup : Lookup<string>
{
    public TmgPrimaryPurposeLookup()
    {
        // Not specified comes first with a single-space code, and the rest run in alphabetical
        // code order: E, I, L, O, P, R.
        Items = new List<ILookupItem<string>>
        {
            new StringLookupItem(Properties.Resources.PurposeNotSpecified, " "),
            new StringLookupItem(TmgStationViewText.PurposeEnforcement, "E"),
            new StringLookupItem(TmgStationViewText.PurposeOperations, "I"),
            new StringLookupItem(TmgStationViewText.PurposeDesign, "L"),
            new StringLookupItem(TmgStationViewText.PurposeNonItsOperations, "O"),
            new StringLookupItem(TmgStationViewText.PurposePlanning, "P"),
            new StringLookupItem(TmgStationViewText.PurposeResearch, "R"),
        };
    }
}
