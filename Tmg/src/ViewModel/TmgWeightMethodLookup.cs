/*
 * Builds the fixed list of weighing method choices behind WeightMethod in TmgStationViewModel,
 * pairing resource text with the stored code.
 */
using System.Collections.Generic;
using Tmg.Properties;

namespace Tmg.ViewModel
{
    public class TmgWeightMethodLookup : Lookup<string>
    {
        public TmgWeightMethodLookup()
        {
            // Codes are the digits "1" to "5", plus an empty code on the first entry, which stores
            // an empty string when chosen.
            Items = new List<ILookupItem<string>>()
            {
                new StringLookupItem(Resources.PurposeNotSpecified, string.Empty),
                new StringLookupItem(Resources.Portable_static_scale, "1"), 
                new StringLookupItem(Resources.Chassis_mounted_towed_static_scale, "2"),
                new StringLookupItem(Resources.Platform_or_pit_static_scale, "3"), 
                new StringLookupItem(Resources.Portable_weigh_in_motion_system, "4"), 
                new StringLookupItem(Resources.Permanent_weigh_in_motion_system, "5") 
            };
        }
    }
}
