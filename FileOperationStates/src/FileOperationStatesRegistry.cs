/*
 * Registers with StructureMap a state-walk parameter resolver built with DataFileLoader as its
 * IFileLoader, and a localized message provider.
 */
using Tormera.Common;
using Tormera.Common.Services;
using DorriVia;
using log4net;
using StructureMap;
using Tormera.Common.IO;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Loaders;

namespace Tormera.Core.FiniteStateMachine.States
{
    public class FileOperationStatesRegistry : Registry
    {
        public FileOperationStatesRegistry()
        {
            // The resolver reads the walked file with the loader for binned and per-vehicle data.
            For<IStateWalkerParameterResolver>().Add<FileOperationValueResolver>().Ctor<IFileLoader>().Is<DataFileLoader>();
            // Named gives this ILocalizedMessageProvider the key FSM.File, so it can be picked out
            // by name among other registrations.
            For<ILocalizedMessageProvider>().Add<FileOperationMessageProvider>().Named("FSM.File");
        }
    }
}
