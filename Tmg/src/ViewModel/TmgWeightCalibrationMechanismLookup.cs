/*
 * Builds the fixed list of weight calibration mechanism choices that TmgStationViewModel offers,
 * pairing resource display text with the code stored in WeightCalibration.
 */
using System.Collections.Generic;
using Tmg.Properties;

namespace Tmg.ViewModel
{
    public class TmgWeightCalibrationMechanismLookup : Lookup<string>
    {
        public TmgWeightCalibrationMechanismLookup()
        {
            // The first entry has an empty code, so choosing it stores an empty string rather than
            // null; every other entry uses a single-letter code.
            Items = new List<ILookupItem<string>>()
            {
                new StringLookupItem(Resources.PurposeNotSpecified, string.Empty),
                new StringLookupItem(Resources.ASTM_Standard_E1318, "A"),
                new StringLookupItem(Resources.Subset_ASTM_Standard_E1318, "B"),
                new StringLookupItem(Resources.Combination_of_test_trucks, "C"), 
                new StringLookupItem(Resources.Other_sample_of_trucks, "D"),
                new StringLookupItem(Resources.Statistical_average_of_the_steering_axle, "M"),
                new StringLookupItem(Resources.LTPPCalibration_Method, "R"),
                new StringLookupItem(Resources.Static_calibration, "S"),
                new StringLookupItem(Resources.Test_trucks_only, "T"),
                new StringLookupItem(Resources.Uncalibrated, "U"),             
                new StringLookupItem(Resources.Other_method, "Z")
            };
        }
    }
}
