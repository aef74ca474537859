/*
 * Writes the binned data held under the context's "BinnedData" key as an ABF file through an
 * injectable IOutputFile, which is StreamWriterOutputFile by default. The path comes from the name
 * handler, resolved against the data folder. The state fails when the context holds no binned data
 * and succeeds once the write returns. Replacing NameHandler raises NameHandlingChanged.
 */
using System;
using Exortech.NetReflector;
using Tormera.Common;
using Tormera.Common.IO;
using Tormera.Common.NameHandling;
using Tormera.Devices.DataCollection.ADR.Binned;
using DataCollection.Reporting.Abstractions;

namespace Tormera.Core.FiniteStateMachine.States
{
    [ReflectorType("WriteAbf")]
    [StateGUI("476B0BD4-72B5-4D39-A7AD-2A29EFFC14B6")]
    public class WriteBinoutFormatState : SuccessFailureStateBase
    {
        public const string StateName = "WriteAbf";
        public const string StateGui = "476B0BD4-72B5-4D39-A7AD-2A29EFFC14B6";

        public WriteBinoutFormatState()
            : this(new StreamWriterOutputFile())
        {
        }

        /// <summary>
        /// Default chain: original name, fixed folder .\Output\Binned data as ASCII, "abf"
        /// extension, all wrapped in a UniqueNameHandler.
        /// </summary>
        private INameHandler _nameHandler = new UniqueNameHandler(new ConstantExtensionNameHandler(new ConstantEntryNameHandler(new OriginalNameHandler(), @".\Output\Binned data as ASCII"), "abf"));
        private readonly IOutputFile _outputTo;
        public event EventHandler NameHandlingChanged;

        internal WriteBinoutFormatState(IOutputFile output) : base(StateName, string.Empty, string.Empty)
        {
            _outputTo = output;
        }

        protected override bool ProcessSuccessFailOperation(IStateWalkerContext context)
        {
            var result = false;
            var binnedDataFile = context.GetValue<AdrBinnedDataFile>("BinnedData");
            if (binnedDataFile != null)
            {
                string fileName = new FileUtility().GetAbsolutePath(_nameHandler.FileName( context ), StandardFolder.Data);
                // The directory must exist before WriteToAbf is given the path.
                new PathUtility().IfNecessaryCreateDirectoryFromFilename(fileName);
                binnedDataFile.WriteToAbf( fileName, _outputTo );
                // No catch here, so an exception from the write leaves the state rather than
                // returning false.
                result = true;
            }
            return result;
        }

        [ReflectorProperty("NameHandler", InstanceTypeKey = "Type")]
        public INameHandler NameHandler
        {
            get => _nameHandler;
            set
            {
                _nameHandler = value;
                // Raised on every assignment, even when the same handler is set again.
                this.Raise(NameHandlingChanged, this, null);
            }
        }
    }
}
