/*
 * A pass/fail workflow state that runs every TMG 2001 export found in the container. At
 * construction it picks the ITmgExport instances whose type namespace contains ".Tmg2001." and
 * hands them, with the detail factory and a shared naming object, to a TmgBasedExportSet.
 * Processing asks that set to run the applicable exports and maps its result to the pass or fail
 * path. The export folder lives in the naming object, and changing it raises FolderChanged.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using Exortech.NetReflector;
using log4net;
using Tormera.Common;

using Tormera.Core.FiniteStateMachine;
using StructureMap;
using Tmg;

namespace Tormera.Tmg2001.States
{
    /// <summary>
    ///     Represents a state used to write TMG2001 export files.
    /// </summary>
    [ReflectorType("Tmg2001")]
    [StateGUI("4c882edc-226d-4e9f-936b-92cb56d615cd")]
    public class WriteTmg2001State : SuccessFailureStateBase
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(WriteTmg2001State));
        private readonly Tmg2001Naming _naming = new Tmg2001Naming();
        private readonly TmgBasedExportSet _tmgBasedExportSet;

        /// <summary>
        /// Raised when the export folder changes.
        /// </summary>
        public event EventHandler FolderChanged;

        /// <summary>
        ///     Initializes a new instance of the <see cref="WriteTmg2001State" /> class.
        /// </summary>
        public WriteTmg2001State()
            : this(ObjectFactory.Container)
        {
        }

        /// <summary>
        ///     Create a new predictable state
        /// </summary>
        public WriteTmg2001State(StructureMap.IContainer container)
            : base("Tmg2001", string.Empty, string.Empty)
        {
            // When the container yields null, an empty list is used instead, so the filter below
            // still runs and the set gets no exports.
            IEnumerable<ITmgExport> exports = container.GetAllInstances<ITmgExport>() ??
                                              new List<ITmgExport>();
            List<ITmgExport> tmg2001Exports = exports
                .Where(p =>
                {
                    var ns = p.GetType().Namespace;
                    // Example: an export in namespace Tormera.Tmg2001.Speed matches, while one
                    // directly in Tormera.Tmg2001 does not, because there is no dot after the
                    // name.
                    return !string.IsNullOrEmpty(ns) && ns.Contains(".Tmg2001.");
                })
                .ToList();

            // TryGetInstance returns null when no detail factory is registered, and that null is
            // passed on. The same _naming instance is given to the set.
            _tmgBasedExportSet = new TmgBasedExportSet(container.TryGetInstance<ITmgDetailFactory>(), tmg2001Exports, _naming);

            _logger.Debug("TMG 2001 processing state created");
        }

        /// <summary>
        /// Named subfolder for tasks.
        /// </summary>
        [ReflectorProperty("Folder")]
        [DefaultValue(@".\Export\TMG_2001")]
        public string Folder
        {
            get
            {
                return _naming.Folder;
            }

            set
            {
                // Changes the naming object shared with the export set instead of replacing it.
                _naming.Folder = value;
                // Listeners such as the workflow shape refresh their displayed folder from this
                // event.
                FolderChanged.Raise(this, null, true);
            }
        }

        /// <summary>
        ///     Perform the work of this state.
        /// </summary>
        /// <param name="context">The details of the current operating context.</param>
        /// <returns>
        ///     True if the success action should be taken, false for the failure action.
        /// </returns>
        protected override bool ProcessSuccessFailOperation(IStateWalkerContext context)
        {
            _logger.Debug("Entered TMG 2001 processing state");
            // True sends the workflow down the success path and false down the failure path.
            return _tmgBasedExportSet.ProcessApplicableExports(context);
        }
    }
}
