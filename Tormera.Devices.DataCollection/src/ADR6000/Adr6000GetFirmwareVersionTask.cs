using System.Net;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Communications.Exceptions;
using Tormera.Communications.Tasks;
using Tormera.Devices.DataCollection.Properties;

namespace Tormera.Devices.DataCollection.ADR6000;

/// <summary>
/// Gets the firmware version of the LM/ADR.
/// </summary>
internal class Adr6000GetFirmwareVersionTask : Adr6000HttpGetTask, IGetFirmwareVersion
{ 
    public string FirmwareVersion { get; private set; } = Resources.FirmwareVersionNotAvailable;

    public Adr6000GetFirmwareVersionTask(INewHttpTransfer transferUsing, CommunicationsConnectionContext currentConnectionContext) :
        base(transferUsing, currentConnectionContext)
    {
    }

    protected override string GetRequestDescription()
    {
        return Resources.RetrievingFirmwareVersion;
    }

    protected override string GetRelativeUrl()
    {
        return "/version.html";
    }

    protected override bool ResponseStringValid(string responseString)
    {
        FirmwareVersion = responseString.Trim();
        return true;
    }

    protected override void InternalTrigger(object commandParameters)
    {
        base.InternalTrigger(commandParameters);

        if (LastStatusCode == HttpStatusCode.NotFound)
        {
            //The file was not found. This may be because this is a new revision of the ADR/LM that
            //does not have the version.html file.
            Info.StatusText = Resources.Adr6000GetFirmwareVersionTask_MimimalVersionInformationalMessage;
            Info.Status = TaskStatus.Complete;
            ConnectionContext.ResponseCount++;
        }
    }
}
