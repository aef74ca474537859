/*
 * A workflow step that writes the 2022 revision files for configured sites. It runs the station,
 * volume, speed, class, weight and per-vehicle exports through one export set. Each option change
 * rebuilds the whole export set, so the exports always see the current folder and format. Folder
 * and Format are saved with the workflow through NetReflector, and the GUID ties the step to its
 * drawn shape.
 */
using log4net;
using Netron.GraphLib;
using Netron.GraphLib.Attributes;
using Tormera.Common;
using Tormera.Core.FiniteStateMachine.Gui;
using DorriVia;
using Exortech.NetReflector;
using Tormera.Core.FiniteStateMachine;
using System.ComponentModel;
using System.Collections.Generic;
using Tmg.Revision2022;
using Tmg.Common;
using Tmg.ViewModel;

namespace Tmg.StateMachine
{
    [StateGUI("f84649d5-f98e-4112-a22a-d2b80dab6119")]
    [ReflectorType("WriteTmg2022")]
    public class WriteTmg2022State : SuccessFailureStateBase
    {
        private const string WriteTmg2022Id = "WriteTmg2022";

        private readonly ILog _logger = LogManager.GetLogger(typeof(WriteTmg2022State)); 
        private TmgBasedExportSet _tmgBasedExportSet;

        private readonly IDataPersistence _dataPersistence;
        private readonly ITmgDetailFactory _tmgDetailFactory;
        private readonly TmgPatternBasedNaming _naming;

        internal Tmg2022OptionsViewModel Options { get; }

        /// <summary>
        /// Gets its dependencies from the StructureMap container, and TryGetInstance allows the
        /// detail factory to be absent.
        /// </summary>
        public WriteTmg2022State()
            : this(ObjectFactory.GetInstance<IDataPersistence>(),
                ObjectFactory.TryGetInstance<ITmgDetailFactory>())
        {
        }

        public WriteTmg2022State(IDataPersistence dataPersistence, ITmgDetailFactory tmgDetailFactory)
            : base(WriteTmg2022Id, "", "")
        {
            _dataPersistence = dataPersistence;
            _tmgDetailFactory = tmgDetailFactory;
            Options = new Tmg2022OptionsViewModel();
            // Subscribing before the first build means every later option change also rebuilds the
            // exports.
            Options.PropertyChanged += ApplyUpdatedOptions;
            _naming = new TmgPatternBasedNaming();
            // Builds the export set once at construction, so processing never finds it unset.
            ApplyUpdatedOptions(Options, new PropertyChangedEventArgs(nameof(Folder)));
            _logger.Debug("TMG 2022 processing state created");
        }

        private void ApplyUpdatedOptions(object sender, PropertyChangedEventArgs e)
        {
            // Creates new export objects each time, so records queued by earlier exports are
            // discarded when options change.
            List<ITmgExport> exports = new List<ITmgExport> {
                new Tmg2022StationExport(new Tmg2022StationWriter(_dataPersistence)),
                new Tmg2022VolumeExport(_dataPersistence, Options),
                new Tmg2022SpeedExport(_dataPersistence, Options),
                new Tmg2022ClassExport(_dataPersistence, Options),
                new Tmg2022WeightExport(_dataPersistence, Options),
                new Tmg2022IndividualVehicleExport(_dataPersistence, Options)
            };
            _naming.Folder = Options.Folder;
            _tmgBasedExportSet = new TmgBasedExportSet(_tmgDetailFactory, exports, _naming);
            _logger.Debug($"TMG 2022 processing option {e.PropertyName} changed.");
        }

        protected override bool ProcessSuccessFailOperation(IStateWalkerContext context)
        {
            _logger.Debug("Entered TMG processing state");
            // Returns true or false, which selects the step's success or failure exit.
            return _tmgBasedExportSet.ProcessApplicableExports(context);
        }

        [ReflectorProperty("Folder")]
        [DefaultValue(@".\Export\TMG_2022")]
        public string Folder
        {
            get => Options.Folder;
            set
            {
                // _naming.Folder is also set directly here, so naming follows the new folder even
                // if the options object raises no change.
                Options.Folder = value;
                _naming.Folder = value;
            }
        }

        [ReflectorProperty("Format")]
        [DefaultValue(Tmg2022OutputFormat.PipeDelimited)]
        public Tmg2022OutputFormat Format
        {
            get => Options.OutputFormat;
            set => Options.OutputFormat = value;
        }
    }
}
