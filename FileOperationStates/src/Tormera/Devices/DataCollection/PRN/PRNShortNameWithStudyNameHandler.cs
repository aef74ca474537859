/*
 * Builds a name from the PRN short name and the short study form joined by an underscore, e.g. a
 * short name "ABC" and study index 2 give "ABC_S2"; when the study index cannot be read, the name
 * ends in a bare underscore.
 */
using Exortech.NetReflector;
using Tormera.Common;
using Tormera.Common.NameHandling;
using Tormera.Core.FiniteStateMachine.States;

namespace Tormera.Devices.DataCollection.PRN;

/// <summary>
/// Class for the PrnArrivedShortNameStudyName file name strategy.
/// </summary>
[ReflectorType("PrnShortNameWithStudyNameHandler")]
public class PrnShortNameWithStudyNameHandler : NestedNameHandlerBase
{
    /// <summary>
    /// Class constructor.
    /// </summary>
    public PrnShortNameWithStudyNameHandler() : base(null)
    {
    }

    protected override string LocalFileName(IParameterResolver parameters)
    {
        var prnShortNameHandler = new PRNShortNameHandler();
        var prnShortName = prnShortNameHandler.FileName(parameters);
        var prnStudyName = new PrnStudyNameHandler { UseShortStudyFormat = true }.FileName(parameters);
        return $"{prnShortName}_{prnStudyName}";
    }
}
