/*
 * Station view model subclass whose constructor fills every field with sample text, numbers and
 * list selections. Each selection takes the nth entry of its list with Skip(n).First(). Each list
 * therefore needs more than n entries, or First throws an InvalidOperationException.
 */
using System.Linq;

using Tmg.ViewModel;

namespace Tmg.View
{
    public class TmgStationViewDesignInstance : TmgStationViewModel
    {
        public TmgStationViewDesignInstance()
        {
            TmgStationIdentification = "StationId20170802";

            // Skip(2).First() selects the third entry of the list.
            FunctionalClassificationSelectedItem = FunctionalClassificationItems.Skip(2).First();
            UsedForTmas = true;
            ClassificationAlgorithmSelectedItem = ClassificationAlgorithmItems.Skip(1).First();
            ClassificationSchemeSelectedItem = ClassificationSchemeItems.Skip(3).First();
            WeightMethodSelectedItem = WeightMethodItems.Skip(3).First();
            WeightCalibrationMechanismSelectedItem = WeightCalibrationMechanismItems.Skip(1).First();
            DataRetreivalSelectedItem = DataRetrievalItems.Skip(1).First();
            PrimarySensorTypeSelectedItem = SensorTypeItems.Skip(4).First();
            // The secondary sensor takes the first entry of the same list the primary sensor picks
            // from.
            SecondarySensorTypeSelectedItem = SensorTypeItems.First();
            PrimaryPurposeSelectedItem = PrimaryPurposeItems.Skip(1).First();

            LrsIdentification = "LRS Identification";
            LrsLocationPoint = "123456";
            ShrpSiteIdentification = "SHRP site identification....";
            PreviousTmgStationId = "The old id...";

            // The year values are plain integers, and no range is checked here.
            YearEstablished = 1998;
            YearDiscontinued = 3010;

            HpmsSampleTypeSelectedItem = HpmsSampleTypeItems.Skip(2).First();
            HpmsIdentification = "HPMS ID";

            PartOfNationalHighwaySystem = true;
            PostedRouteSigningSelectedItem = PostedRouteSigningItems.Skip(4).First();
            PostedRouteNumber = "I-75 South";

            TmgLocationDescription = "Somewhere along the road.";
        }
    }
}
