/*
 * A state-machine step that writes TMG exports. The constructor resolves a property service from
 * the container, or falls back to an in-memory one with TMG defaults, and builds the options view
 * model from it. It picks every registered ITmgExport whose type namespace contains "Tmg." and
 * hands them to a TmgBasedExportSet. That export set uses a naming helper that reads this state's
 * own property store. When the state runs, the export set's result decides success or failure.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Exortech.NetReflector;
using log4net;
using Tormera.Common;
using Tormera.Common.Services;
using Tormera.Core.FiniteStateMachine;
using StructureMap;
using Tmg.ViewModel;

namespace Tmg
{
    [ReflectorType("WriteTmg")]
    [StateGUI("8F9A845E-A629-4647-AFD2-12F13F577FFD")]
    public class WriteTmgState : SuccessFailureStateBase
    {
        private readonly TmgBasedExportSet _tmgBasedExportSet;
        private readonly ILog _logger = LogManager.GetLogger(typeof(WriteTmgState));
        /// <summary>
        /// A private store read by the TmgNaming given to the export set. The Folder and
        /// ExportPeriod setters keep it in step with Options.
        /// </summary>
        private readonly InMemoryPropertyService _stateProperties = new InMemoryPropertyService();
        
        internal ExportOptionsViewModel Options { get; }

        public WriteTmgState() : this(ObjectFactory.Container)
        {
        }
        
        public WriteTmgState(StructureMap.IContainer container) : base("WriteTmg", "", "")
        {
            var propertyService = container.TryGetInstance<IPropertyService>()
                ?? new InMemoryPropertyService().InitializedWith(new TmgPropertyInitializer());
            Options = new ExportOptionsViewModel(propertyService);
            // Assigning through the properties copies the initial option values into
            // _stateProperties. Without these two lines, the naming helper would see no folder or
            // period until they were set from configuration.
            Folder = Options.Folder;
            ExportPeriod = Options.ExportPeriodCurrent;

            // A null result from the container is replaced with an empty list, so the filter below
            // never sees null.
            var allAvailableExports = container.GetAllInstances<ITmgExport>() ?? new List<ITmgExport>();
            // This is a substring test: "Tmg.Weight" qualifies, "Other.Tmg.X" also qualifies, and
            // a type in plain "Tmg" does not.
            var qualifyingTmgExports = allAvailableExports
                .Where(p => { var ns = p.GetType().Namespace; return !string.IsNullOrEmpty(ns) && ns.Contains("Tmg."); })
                .ToList();

            _tmgBasedExportSet = new TmgBasedExportSet(
                container.TryGetInstance<ITmgDetailFactory>(), 
                qualifyingTmgExports, 
                new TmgNaming(_stateProperties));
            _logger.Debug("TMG 2013 processing state created");
        }

        protected override bool ProcessSuccessFailOperation(IStateWalkerContext context)
        {
            _logger.Debug("Entered TMG processing state");
            return _tmgBasedExportSet.ProcessApplicableExports(context);
        }

        [ReflectorProperty("Folder", Required = false)]
        [DefaultValue(@".\Export\TMG_2013")]
        public string Folder
        {
            get => Options.Folder;
            // The assignment expression yields the new value, so Options and the state property
            // store receive the same string.
            set => _stateProperties.SetValue(TmgPropertyInitializer.OutputFolderPropertyName, Options.Folder = value);
        }

        [ReflectorProperty("FolderDuration", Required = false)]
        [DefaultValue(TmgExportPeriod.Annually)]
        public TmgExportPeriod ExportPeriod
        {
            get => Options.ExportPeriodCurrent;
            set => _stateProperties.SetValue(TmgPropertyInitializer.ExportPeriodPropertyName, Options.ExportPeriodCurrent = value);
        }
    }
}
