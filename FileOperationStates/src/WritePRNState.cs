/*
 * Writes one PRN report file per study found in the context's binned data, through a
 * PrnReportableBinnedDataAdapter configured from the property service. Before naming each file it
 * stores the total "ActiveStudyCount" and a 1-based "StudyIndex" in the context, so the name
 * handler can give each study its own file. OutputHandler is opened for each study and closed in a
 * finally block. Any exception is logged at debug level and reported as failure, while a null
 * context throws.
 */
using System;
using Exortech.NetReflector;
using log4net;
using Tormera.Common.IO;
using Tormera.Common.NameHandling;
using Tormera.Common.Services;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Communications;
using Tormera.Common;
using DataCollection.Reporting.Abstractions.PRNFormat;
using DataCollection.Reporting.Abstractions;

namespace Tormera.Core.FiniteStateMachine.States
{
    [ReflectorType("WritePRN")]
    [StateGUI("75827B48-FB6D-483a-97F5-CE0B5E427408")]
    public class WritePRNState : SuccessFailureStateBase
    {
        public const string NetronShapeId = "75827B48-FB6D-483a-97F5-CE0B5E427408";
        /// <summary>
        /// Default names use the long name with study, the .\Output\PRN-Files folder and the "prn"
        /// extension, passed through PRNDuplicateNameResolver.
        /// </summary>
        private INameHandler _nameHandler = new PRNDuplicateNameResolver(new ConstantExtensionNameHandler(new ConstantEntryNameHandler(new PrnLongNameWithStudyNameHandler(), @".\Output\PRN-Files"),"prn"));
        private readonly ILog _logger = LogManager.GetLogger( typeof(WritePRNState));
        internal IOutputFile OutputHandler { get; set; }
        /// <summary>
        /// Can be null when ObjectFactory has no instance; the dereference below then throws inside
        /// the try and the state fails.
        /// </summary>
        private readonly IPropertyService? _properties;
        public event EventHandler NameHandlingChanged;
        [Obsolete( "Should not be called from code. Present to support serialization by NetReflector." )]
        public WritePRNState() : base("WritePRN", "", "")
        {
            OutputHandler = new StreamWriterOutputFile();
            _properties = ObjectFactory.TryGetInstance<IPropertyService>();
        }

        public WritePRNState(IPropertyService properties)
        {
            OutputHandler = new StreamWriterOutputFile();
            _properties = properties;
        }

        protected override bool ProcessSuccessFailOperation(IStateWalkerContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context), WritePRNStateText.contextNullNotAllowed);
            }
            var adrBinnedData = context.GetValue<AdrBinnedDataFile>("BinnedData");
            var site = context.GetValue<ISite>("Site");
            try
            {
                var prnAdapter = new PrnReportableBinnedDataAdapter
                {
                    Metric = _properties!.GetValue<bool>( "PrnUseMetricUnits" ),
                    OutputHandler = OutputHandler,
                    LegacyPrnFormat = true
                };

                // With zero studies the loop never runs, and the state succeeds without writing a
                // file.
                var numberOfStudies = adrBinnedData.NumberOfStudies();
                context.SetValue("ActiveStudyCount", numberOfStudies);

                for (var index = 0; index < numberOfStudies; index++)
                {
                    try
                    {
                        // Example: three studies give StudyIndex 1, 2 and 3 for indexes 0, 1 and
                        // 2.
                        context.SetValue("StudyIndex", index + 1);

                        var fileName = new FileUtility().GetAbsolutePath(_nameHandler.FileName(context), StandardFolder.Data);
                        new PathUtility().IfNecessaryCreateDirectoryFromFilename(fileName);
                        OutputHandler.Open(fileName, false);
                        var reportableData = adrBinnedData.GetReportableDataFromStudy(index, site);
                        // Read again for each study, so every file uses the current property
                        // value.
                        var directionOption = _properties.GetValue<PRNDirectionCode>( "PrnDirectionOption" );
                        // Null-conditional access passes null array settings when the site, device
                        // or study configuration is missing.
                        prnAdapter.DirectionLookup = PrnDirectionLookup.GetLookup( directionOption,
                            site?.Device?.StudyConfiguration?.ArraySettings, reportableData.Study.FlowMapping );

                        prnAdapter.Update(reportableData);
                    }
                    finally
                    {
                        // Closes the file even when a study fails; the exception then reaches the
                        // outer catch, ending the loop with earlier studies' files already
                        // written.
                        OutputHandler.Close();
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                _logger.Debug("Caught exception in WritePRNState.ProcessSuccessFailOperation.", ex);
            }
            return false;
        }

        [ReflectorProperty("NameHandler", InstanceTypeKey = "Type")]
        public INameHandler NameHandler
        {
            get => _nameHandler;
            set
            {
                _nameHandler = value;
                this.Raise(NameHandlingChanged, this, null);
            }
        }
    }
}
