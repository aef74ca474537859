/*
 * Maps message keys used by the ADR file readers to localized resource strings by filling the base
 * class's Messages collection when constructed. Three keys are internal constants so reader code
 * can use them without repeating the text. The rest are literals that callers must spell the same
 * way.
 */
using Tormera.Common.Messages;
using Tormera.Devices.DataCollection.ADR.Properties;

namespace Tormera.Devices.DataCollection.ADR.Common;

public class FileReaderMessageProvider : LocalizedMessageProviderBase
{
    public const string Source = "FileReader";

    /// <summary>
    /// These values are the lookup keys themselves, so changing one breaks lookups from any code
    /// that uses the literal instead of the constant.
    /// </summary>
    internal const string NoBasicArrayInformation = "NoBasicArrayInfo";
    internal const string LastIntervalMismatch = "LastIntervalMismatch";
    internal const string TooManyInvalidVehicles = "TooManyInvalidVehicles";

    public FileReaderMessageProvider()
    {
        // Each resource property is read once here, so the message text is fixed in the culture in
        // effect when the provider is constructed.
        Messages.Add("NoIntervals", Tormera.Devices.DataCollection.ADR.Properties.Resources.BinFileWithNoData);
        Messages.Add("NoStudies", Tormera.Devices.DataCollection.ADR.Properties.Resources.TheStudyCountIsZero);
        Messages.Add("ChannelCountExceedsMaxFlows", Tormera.Devices.DataCollection.ADR.Properties.Resources.ChannelCountExceedsMaxFlows);
        Messages.Add("InvalidDates", Tormera.Devices.DataCollection.ADR.Properties.Resources.FileWithInvalidDates);
        Messages.Add("UnexpectedIntervalCount", Tormera.Devices.DataCollection.ADR.Properties.Resources.IntervalCountDoesNotMatchExpected);
        Messages.Add("UnexpectedIntervalEnd", Tormera.Devices.DataCollection.ADR.Properties.Resources.IntervalEndTimeDoesNotMatchExpected);
        Messages.Add("IncompleteInterval", Tormera.Devices.DataCollection.ADR.Properties.Resources.IntervalSizeDoesNotMatchExpected);
        Messages.Add("NonFatalEndOfFile", Tormera.Devices.DataCollection.ADR.Properties.Resources.EndOfFileReachedPartWayThroughVehicle);
        Messages.Add("NoVehicles", Tormera.Devices.DataCollection.ADR.Properties.Resources.PVRFileWithNoVehicles);
        Messages.Add(NoBasicArrayInformation, Tormera.Devices.DataCollection.ADR.Properties.Resources.FileHeaderMissingBasicArrayInformation);
        Messages.Add(LastIntervalMismatch, Tormera.Devices.DataCollection.ADR.Properties.Resources.LastIntervalMismatch);
        Messages.Add(TooManyInvalidVehicles, Tormera.Devices.DataCollection.ADR.Properties.Resources.PvrFileContainsLargeNumberOfProblemVehicles);

    }
}
