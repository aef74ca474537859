using Common;
using Common.Logging;

namespace Tormera.Devices.DataCollection.ADR.Binned
{
    public delegate ProblemResponse DataInvestigatorProblemHandler(string message, ProblemResponse defaultProblemResponse);
}
