/*
 * Declares a callback that receives a problem message with a default answer and returns the
 * ProblemResponse to use.
 */
using Common;
using Common.Logging;

namespace Tormera.Devices.DataCollection.ADR.Binned
{
    public delegate ProblemResponse ProblemHandler(string message, ProblemResponse defaultProblemResponse);
}
