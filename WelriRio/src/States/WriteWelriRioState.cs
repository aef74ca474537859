/*
 * A success/failure state that runs the WelriRio exports. Its constructor takes every ITmgExport
 * from the container, keeps those whose type namespace contains ".WelriRio.", and passes them,
 * with the detail factory and a shared naming object, to a TmgBasedExportSet. Processing then
 * delegates to that set. Because Folder reads and writes that same naming object, changing it
 * redirects where every export's files are placed.
 */
using log4net;
using Tormera.Common;
using Tormera.Core;
using Tormera.Core.FiniteStateMachine;
using StructureMap;
using System;
using System.Collections.Generic;
using System.Linq;
using Exortech.NetReflector;
using System.ComponentModel;
using Tmg;
using IContainer = StructureMap.IContainer;

namespace Tormera.WelriRio.States
{
    [ReflectorType("WelriRio")]
    [StateGUI("1F7BB8D1-88ED-435B-B701-4A4EE5A7583A")]
    public class WriteWelriRioState : SuccessFailureStateBase
    {
        private readonly TmgBasedExportSet _tmgBasedExportSet;

        public event EventHandler FolderChanged;

        public WriteWelriRioState() : this(ObjectFactory.Container)
        {
        }

        readonly ILog _logger = LogManager.GetLogger(typeof(WriteWelriRioState));
        private readonly WelriRioNaming _naming = new WelriRioNaming();

        public WriteWelriRioState(IContainer container) : 
            base("WelriRio", "", "")
        {
            // A null result is replaced by an empty list so the filter below still runs.
            var instances = container.GetAllInstances<ITmgExport>() ?? new List<ITmgExport>();
              var filtered = instances.Where(p =>
                                                 {
                                                     var ns = p.GetType().Namespace;
                                                     // The dots on both sides match only sub-namespaces
                                                     // such as Tormera.WelriRio.Speed. A type sitting
                                                     // directly in Tormera.WelriRio, or one with no
                                                     // namespace, is left out.
                                                     return !String.IsNullOrEmpty(ns) && ns.Contains(".WelriRio.");
                                                 }).ToList();
            _tmgBasedExportSet = new TmgBasedExportSet(container.TryGetInstance<ITmgDetailFactory>(), filtered, _naming);

            _logger.Debug("WelriRio processing state created");
        }

        [ReflectorProperty("Folder")]
        [DefaultValue(@".\Export\Ixletec")]
        public string Folder
        {
            get { return _naming.Folder; }
            set
            {
                _naming.Folder = value;
                FolderChanged.Raise(this);
            }
        }

        protected override bool ProcessSuccessFailOperation(IStateWalkerContext context)
        {
            _logger.Debug("Entered WelriRio processing state");
            return _tmgBasedExportSet.ProcessApplicableExports(context);
        }
    }
}
