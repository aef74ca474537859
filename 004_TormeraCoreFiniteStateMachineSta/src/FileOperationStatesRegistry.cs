using Tormera.Common;
using Tormera.Common.Services;
using Tormera.Core.SetupWizard;
using DorriVia;
using DorriVia.Spectrum;
using DorriVia.Remote;
using DorriVia.Operator;
using log4net;
using StructureMap;
using Tormera.Common.ThreadUtils;
using Tormera.Common.IO;
using Tormera.Devices.DataCollection.ADR;
using Tormera.DataCollection.FileServices;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace Tormera.Core.FiniteStateMachine.States
{
    public class FileOperationStatesRegistry : Registry
    {
    }
}
