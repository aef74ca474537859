/*
 * Fills a string lookup with the classification scheme choices, coded as two-digit strings and
 * preceded by an empty-code unspecified entry.
 */
using System.Collections.Generic;

namespace Tmg.ViewModel
{
    public class TmgClassificationSchemeLookup : Lookup<string>
    {
        public TmgClassificationSchemeLookup()
        {
            // Codes compare as exact strings, so FindItemByCode("2") finds nothing while "02"
            // finds the two-group entry.
            Items = new List<ILookupItem<string>>
                        {
                            new StringLookupItem(Properties.Resources.PurposeNotSpecified,  string.Empty),
                            new StringLookupItem(Properties.Resources.Two_class_groups , "02"),
                            new StringLookupItem(Properties.Resources.Three_class_groups , "03"),
                            new StringLookupItem(Properties.Resources.Four_class_groups , "04"),
                            new StringLookupItem(Properties.Resources.Five_class_Groups , "05"),
                            new StringLookupItem(Properties.Resources.Six_class_Groups   , "06"),
                            new StringLookupItem(Properties.Resources.FHWA_standard_13class_system , "13"),
                            new StringLookupItem(Properties.Resources.FHWA13class_system_class14, "14"),
                           new StringLookupItem(Properties.Resources.FHWA13class_classes14_15, "15")
                        };
        }
    }
}
