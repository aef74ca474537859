/*
 * Moves the file named by the context's "File" entry to a destination chosen by the runtime type
 * of what the loader makes of it: binned data, PVR data, or anything else. Handlers for known
 * types sit in a dictionary keyed by type, and a separate handler covers other types and files the
 * loader rejects. Setting any handler recomputes OverwriteExistingFiles from whether the handlers
 * hold a UniqueNameHandler. Setting that flag in turn prepends or removes a UniqueNameHandler on
 * all three handlers.
 */
using Exortech.NetReflector;
using System.Linq;
using System.Collections.Generic;
using Tormera.Common;
using Tormera.Common.NameHandling;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.PVR;
using System;

namespace Tormera.Core.FiniteStateMachine.States
{
    [ReflectorType("SortFileByType")]
    [StateGUI("C8FAEF46-E8A0-43EC-BB11-E72E83B5FC21")]
    public class SortFileByTypeState : AutoTransitionStateBase
    {
        protected IMoveFileStrategy MoveStrategy { get; set; }

        protected IFileLoader Loader { get; set; }

        public const string NetronShapeId = "C8FAEF46-E8A0-43EC-BB11-E72E83B5FC21";
        /// <summary>
        /// Keyed by exact runtime type, so a subclass of AdrBinnedDataFile finds no entry and falls
        /// back to OtherDataNameHandler.
        /// </summary>
        private readonly Dictionary<Type, INameHandler> _handlers = new Dictionary<Type, INameHandler>();
        private INameHandler _otherDataNameHandler;
        /// <summary>
        /// Starts true; every handler setter recomputes it through UpdateOverwriteFlag.
        /// </summary>
        private bool _overwriteExistingFiles = true;

        public SortFileByTypeState()
        {
            MoveStrategy = new MoveFileStrategy();
            Loader = ObjectFactory.TryGetInstance<MultipleFileLoader>("DataFileLoader");
            SetNameHandlers();
        }

        private void SetNameHandlers()
        {
            // Defaults keep the original file name: binned data goes under .\Processing\Bin, while
            // PVR and other data go to MessageText.DefaultFinalFolder.
            BinnedDataNameHandler = new ConstantEntryNameHandler(new OriginalNameHandler(), @".\Processing\Bin");
            PvrDataNameHandler = new ConstantEntryNameHandler(new OriginalNameHandler(), MessageText.DefaultFinalFolder);
            OtherDataNameHandler = new ConstantEntryNameHandler(new OriginalNameHandler(), MessageText.DefaultFinalFolder);
        }

        public override void Enter(IStateWalkerContext context)
        {
            var fileName = context.GetValue<string>("File");
            // The callback always returns true, so the fallback move only happens when Load itself
            // reports false.
            if (!Loader.Load(fileName, a => SortFileBasedOnType(a, context)))
            {
                MoveStrategy.MoveFile(context, OtherDataNameHandler);
            }
        }

        private bool SortFileBasedOnType(object loadedData, IStateWalkerContext context)
        {
            var dataType = loadedData.GetType();
            // Example: a loaded PvrDataFile picks PvrDataNameHandler, and a type absent from the
            // dictionary picks OtherDataNameHandler.
            var itemHandler = _handlers.TryGetValue( dataType, out var input ) ? input : OtherDataNameHandler;
            MoveStrategy.MoveFile( context, itemHandler );
            return true;
        }

        [ReflectorProperty("BinnedDataNameHandler", InstanceTypeKey = "Type", Required = false)]
        public INameHandler BinnedDataNameHandler
        {
            // Indexes the dictionary directly; the constructor fills this key and the PVR key
            // before any read.
            get => _handlers[typeof(AdrBinnedDataFile)];
            set
            {
                _handlers[typeof(AdrBinnedDataFile)] = value;
                UpdateOverwriteFlag();
            }
        }

        [ReflectorProperty("PvrDataNameHandler", InstanceTypeKey = "Type", Required = false)]
        public INameHandler PvrDataNameHandler
        {
            get => _handlers[typeof(PvrDataFile)];
            set
            {
                _handlers[typeof(PvrDataFile)] = value;
                UpdateOverwriteFlag();
            }
        }

        [ReflectorProperty("OtherDataNameHandler", InstanceTypeKey = "Type", Required = false)]
        public INameHandler OtherDataNameHandler
        {
            get => _otherDataNameHandler;
            set
            {
                _otherDataNameHandler = value;
                UpdateOverwriteFlag();
            }
        }

        private void UpdateOverwriteFlag()
        {
            // Example: after AddRenameToNameHandlers, the other handler starts with a
            // UniqueNameHandler, so contains is true and the flag becomes false.
            var contains = _otherDataNameHandler.Contains<UniqueNameHandler>();
            // Dictionary handlers that are not INestedNameHandler are skipped and cannot change
            // the result.
            contains = _handlers.Values.OfType<INestedNameHandler>().Aggregate(contains, (current, inner) => current | inner.Contains<UniqueNameHandler>());
            _overwriteExistingFiles = !contains;
        }

        public bool OverwriteExistingFiles
        {
            get => _overwriteExistingFiles;
            set
            {
                // Handlers change only on a real flip, so setting the same value twice never
                // stacks or strips UniqueNameHandlers twice.
                if (_overwriteExistingFiles != value)
                {
                    if (value)
                    {
                        RemoveRenameOperationFromNameHandlers();
                    }
                    else
                    {
                        AddRenameToNameHandlers();
                    }
                }

                // Each handler setter above already recomputed the flag; this assignment makes the
                // requested value the final one.
                _overwriteExistingFiles = value;
            }
        }

        private void RemoveRenameOperationFromNameHandlers()
        {
            // Each handler must be an INestedNameHandler or the cast throws; each reassignment
            // reruns UpdateOverwriteFlag.
            BinnedDataNameHandler = ((INestedNameHandler)BinnedDataNameHandler).RemoveFirst<UniqueNameHandler>();
            PvrDataNameHandler = ((INestedNameHandler)PvrDataNameHandler).RemoveFirst<UniqueNameHandler>();
            OtherDataNameHandler = ((INestedNameHandler)OtherDataNameHandler).RemoveFirst<UniqueNameHandler>();
        }

        private void AddRenameToNameHandlers()
        {
            // Each handler gets its own new UniqueNameHandler instance at the front of its chain.
            BinnedDataNameHandler = BinnedDataNameHandler.Prepend(new UniqueNameHandler(null, new FileUtility()));
            PvrDataNameHandler = PvrDataNameHandler.Prepend(new UniqueNameHandler(null, new FileUtility()));
            OtherDataNameHandler = OtherDataNameHandler.Prepend(new UniqueNameHandler(null, new FileUtility()));
        }
    }
}
