/*
 * Fills a string lookup with the classification algorithm choices. Each choice pairs a localized
 * display text with a one-letter code. The list starts with an empty-code entry for an unspecified
 * algorithm, and entries keep the order shown, so index-based selection depends on that order.
 */
using System.Collections.Generic;

namespace Tmg.ViewModel
{
    public class TmgClassificationAlgorithmsLookup : Lookup<string>
    {
        public TmgClassificationAlgorithmsLookup()
        {
            // The codes are unique, so FindItemByCode returns at most one meaningful match.
            // FindItemByCode(string.Empty) returns the unspecified entry, while a letter not in
            // the list, such as "Q", returns null.
            Items = new List<ILookupItem<string>>
                        {
                           new StringLookupItem(Properties.Resources.PurposeNotSpecified,  string.Empty),
                           new StringLookupItem(Properties.Resources.Human_observation_on_site,  "A"),
                           new StringLookupItem(Properties.Resources.Human_observation_vehicle_image , "B"),
                           new StringLookupItem(Properties.Resources.Automated_interpretation_of_vehicle , "C"),
                           new StringLookupItem(Properties.Resources.Vehicle_length_classification , "D"),
                           new StringLookupItem(Properties.Resources.Axle_spacing_ASTM , "E"),
                           new StringLookupItem(Properties.Resources.Axle_spacing_Scheme_F , "F"),
                           new StringLookupItem(Properties.Resources.Axle_spacing_Scheme_F_modified , "G"),
                           new StringLookupItem(Properties.Resources.Other_axle_spacing_algorithm , "H"),
                           new StringLookupItem(Properties.Resources.Axle_spacing_weight_algorithm , "K"),
                           new StringLookupItem(Properties.Resources.Axle_spacing_vehicle_length_algorithm , "L"),
                           new StringLookupItem(Properties.Resources.Axle_spacing_weight_vehicle_length_algorithm , "M"),
                           new StringLookupItem(Properties.Resources.Axle_spacing_other_inputs , "N"),
                           new StringLookupItem(Properties.Resources.LTPP_classification_algorithm , "R"),
                           new StringLookupItem(Properties.Resources.State_specific_algorithm, "S"),
                           new StringLookupItem(Properties.Resources.Vendor_specific_algorithm   , "V"),
                           new StringLookupItem(Properties.Resources.Other_means_not_specified, "Z")
                       };
        }
    }
}
