/*
 * Checks that the ADR6000 can be reached by fetching "/main.html" through the shared HTTP GET base
 * task.
 */
using Tormera.Common;
using Tormera.Communications;
using Tormera.Communications.Exceptions;
using Tormera.Communications.Tasks;

namespace Tormera.Devices.DataCollection.ADR6000;

/// <summary>
/// Task used to establish that communications connectivity to at the ADR6000 device.
/// </summary>
internal class Adr6000PingTask : Adr6000HttpGetTask, IPingTask
{
    public Adr6000PingTask(INewHttpTransfer connection, CommunicationsConnectionContext currentConnectionContext) :
        base(connection, currentConnectionContext)
    {
    }

    protected override string GetRelativeUrl()
    {
        return "/main.html";
    }

    protected override string GetRequestDescription()
    {
        return "Attempting to communicate";
    }

    /// <summary>
    /// True only when the GET succeeded and the body was non-empty, because the default validity
    /// check is not overridden.
    /// </summary>
    public bool PingResult => Info.Status == TaskStatus.Complete;
}
