namespace Tormera.Devices.DataCollection.ADR.Binned;

using System.Linq;
using Tormera.Devices.DataCollection.ADR.Setup;

/// <summary>
/// The standard studies, named by their headings as their documentation abbreviates them (L = lane
/// or channel, Q = quantity, C = class, S = speed, W = gross weight): heading 1 is the first named
/// after the lane, the lane heading comes last. Each heading has the default limits of its type.
/// </summary>
public static class CommonBinnedStudyHelper
{
    public static BinnedStudy GetStandardStudy(StandardBinnedStudy standardStudy)
    {
        return standardStudy switch
        {
            StandardBinnedStudy.ClassByLane => Study(BinnedStudyHeadingType.Class, BinnedStudyHeadingType.Channel),
            StandardBinnedStudy.SpeedByLane => Study(BinnedStudyHeadingType.Speed, BinnedStudyHeadingType.Channel),
            StandardBinnedStudy.ClassBySpeedByLane => Study(BinnedStudyHeadingType.Class, BinnedStudyHeadingType.Speed, BinnedStudyHeadingType.Channel),
            StandardBinnedStudy.GrossWeightByClassByChannel => Study(BinnedStudyHeadingType.Gross, BinnedStudyHeadingType.Class, BinnedStudyHeadingType.Channel),
            _ => Study(BinnedStudyHeadingType.Channel)
        };
    }

    private static BinnedStudy Study(params BinnedStudyHeadingType[] headingTypes)
    {
        var study = new BinnedStudy(0);
        for (var i = 0; i < headingTypes.Length; i++)
        {
            study.Headings[i].Type = headingTypes[i];
            study.Headings[i].Limits = DefaultHeadingSettings.For(headingTypes[i]).Limits.Select(l => l.Value).ToArray();
        }

        study.Channels = study.GetHeadingInfoFor(BinnedStudyHeadingType.Channel).Limits.Length;
        return study;
    }
}
