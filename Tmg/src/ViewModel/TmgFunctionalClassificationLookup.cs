/*
 * Builds the fixed list of functional classification choices. The constructor fills the inherited
 * Items list once, pairing each text with a two-character code, so every new instance holds the
 * same fifteen entries in the order written.
 */
using System.Collections.Generic;

namespace Tmg.ViewModel;

public class TmgFunctionalClassificationLookup : Lookup<string>
{
    public TmgFunctionalClassificationLookup()
    {
        // Each code is a class digit from 1 to 7 followed by R for rural or U for urban; for
        // example, Minor Arterial Urban becomes 4U. The not-specified entry uses two spaces, so
        // its code keeps the same two-character width as the rest.
        Items = new List<ILookupItem<string>>
        {
            new StringLookupItem(Properties.Resources.PurposeNotSpecified, "  "),
            new StringLookupItem(TmgStationViewText.FunctionalClassificationInterstateRural, "1R"),
            new StringLookupItem(TmgStationViewText.FunctionalClassificationPrincipalArterialExpresswayRural, "2R"),
            new StringLookupItem(TmgStationViewText.FunctionalClassificationPrincipalArterialOtherRural, "3R"),
            new StringLookupItem(TmgStationViewText.FunctionalClassificationMinorArterialRural, "4R"),
            new StringLookupItem(TmgStationViewText.FunctionalClassificationMajorCollectorRural, "5R"),
            new StringLookupItem(TmgStationViewText.FunctionalClassificationMinorCollectorRural, "6R"),
            new StringLookupItem(TmgStationViewText.FunctionalClassificationLocalRural, "7R"),
            new StringLookupItem(TmgStationViewText.FunctionalClassificationInterstateUrban, "1U"),
            new StringLookupItem(TmgStationViewText.FunctionalClassificationPrincipalArterialExpresswayUrban, "2U"),
            new StringLookupItem(TmgStationViewText.FunctionalClassificationPrincipalArterialOtherUrban, "3U"),
            new StringLookupItem(TmgStationViewText.FunctionalClassificationMinorArterialUrban, "4U"),
            new StringLookupItem(TmgStationViewText.FunctionalClassificationMajorCollectorUrban, "5U"),
            new StringLookupItem(TmgStationViewText.FunctionalClassificationMinorCollectorUrban, "6U"),
            new StringLookupItem(TmgStationViewText.FunctionalClassificationLocalUrban, "7U"),
        };
    }
}
