/*
 * Loads the file named by the context's "File" entry through an injected file loader, and succeeds
 * only when the loaded object is binned ADR data. The public constructor supplies a
 * BinnedDataFileLoader, and the internal one accepts any IFileLoader. ProcessSuccessFailOperation
 * calls GetBinnedDataFromContext, which hands the loader a callback that captures the loaded
 * object. A FileReaderException is logged and turned into a failure result.
 */
using System.Globalization;
using Exortech.NetReflector;
using log4net;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Loaders;
using Tormera.Devices.DataCollection.ADR.Binned;
using System;

namespace Tormera.Core.FiniteStateMachine.States
{
    [ReflectorType( "ReadFile" )]
    [StateGUI( "0F636F9D-282D-4046-B9A3-1475C5ADFBF0" )]
    public class ReadFileState : SuccessFailureStateBase
    {
        public ReadFileState()
            : this( new BinnedDataFileLoader() )
        {
        }

        public const string NetronShapeId = "0F636F9D-282D-4046-B9A3-1475C5ADFBF0";

        private readonly ILog _logger = LogManager.GetLogger( typeof(ReadFileState) );

        /// <summary>
        /// Loader used by GetBinnedDataFromContext; set once in the constructor.
        /// </summary>
        private readonly IFileLoader _binnedDataReader;

        internal ReadFileState( IFileLoader readBinnedData )
            : base( "ReadFile", "", "" )
        {
            _binnedDataReader = readBinnedData;
        }

        protected override bool ProcessSuccessFailOperation( IStateWalkerContext context )
        {
            // A null context throws rather than being reported as a failed transition.
            if (context == null)
            {
                throw new ArgumentNullException( nameof(context), ReadFileStateText.contextNullNotAllowed );
            }
            try
            {
                _logger.DebugFormat( CultureInfo.CurrentCulture, "Reading file. Pass state = {0}, Fail state = {1}", SuccessStateId, FailureStateId );

                var binnedData = GetBinnedDataFromContext(context);
                // Non-null only when the callback saw an AdrBinnedDataFile; any other type leaves
                // it null and the state fails.
                if (binnedData != null)
                {
                    context.GetValue("Data");
                    return true;
                }
            }
            catch (FileReaderException ex)
            {
                // Only FileReaderException is caught here; any other exception leaves the state.
                _logger.Error( "Caught exception in ReadFileState.ProcessSuccessFailOperation", ex );
            }
            return false;
        }

        private AdrBinnedDataFile GetBinnedDataFromContext(IStateWalkerContext context)
        {
            var file = context.GetValue<string>("File");
            AdrBinnedDataFile? binnedData = null;
            // The callback keeps the loaded object cast to AdrBinnedDataFile and returns whether
            // the cast worked; success is judged by the captured variable alone.
            _binnedDataReader.Load( file, a =>
            {
                binnedData = a as AdrBinnedDataFile;
                return binnedData != null;
            });
            return binnedData;
        }
    }
}
