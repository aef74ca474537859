/*
 * Takes the binned and per-vehicle count files from the state-walker context and resolves station
 * and site details for each one. When the details pass validation, the file goes to every
 * configured export that can convert that file type. Both file kinds are tried on every call, and
 * an unsupported-file status is raised only when neither is present. For each export the target
 * path is built from the site, the station and the file's start time, and the export's state is
 * filled and then written out.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Tormera.Common;
using Tormera.Common.IO;
using Tormera.Core.FiniteStateMachine;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using Tormera.Devices.DataCollection.ADR.PVR;



namespace Tmg
{
    public class TmgBasedExportSet
    {
        private readonly ITmgDetailFactory _detailFactory;
        private readonly ITmgNaming _naming;

        /// <summary>
        /// The same export instances serve every file, so their Site, Station and loaded contents
        /// are overwritten for each file processed.
        /// </summary>
        private readonly IList<ITmgExport> _exportInstances;

        /// <summary>Initializes a new instance of the <see cref="TmgBasedExportSet" /> class.</summary>
        /// <param name="detailFactory">Factory for the Tmg details of a file.</param>
        /// <param name="exportInstances">All export instances.</param>
        /// <param name="naming">Specialized naming object to handle complexities of Tmg file naming conventions.</param>
        public TmgBasedExportSet(ITmgDetailFactory detailFactory, IList<ITmgExport> exportInstances, ITmgNaming naming)
        {
            _detailFactory = detailFactory;
            _exportInstances = exportInstances;
            _naming = naming;
        }

        /// <summary>
        /// Processes the applicable exports, which returns true when processing complete
        /// regardless of success or failure for this file
        /// </summary>
        /// <param name="context">For status and parameter retrievals</param>
        /// <returns>True when this should not be evaluated by another process
        /// but may have no affect, and false to try another export set.</returns>
        public bool ProcessApplicableExports(IStateWalkerContext context)
        {
            var binnedDatFile = ProcessAsBinned(context);
            var pvrDatFile = ProcessAsPvr(context);

            // Both results were already computed above, so both file kinds are always processed
            // before this check runs.
            if( !(binnedDatFile | pvrDatFile) )
            {
                context.UpdateStatus(this, new StatusEventArgs("TMG", "UnsupportedFileType"));
            }

            // This is true even when nothing was written or validation failed, so the caller never
            // offers this file to another export set.
            return true;
        }

        private bool ProcessAsBinned(IStateWalkerContext context)
        {
            var binnedData = context.GetValue<AdrBinnedDataFile>("BinnedData");

            if (binnedData != null)
            {
                // If any study in the file has summated channel headings, nothing from the file is
                // exported and only the ChannelsCombined status is raised.
                if (binnedData.Studies.Any(s => s.ChannelHeadingIsSummated()))
                {
                    context.UpdateStatus(this, new StatusEventArgs("TMG", "ChannelsCombined"));
                }
                else
                {
                    ProcessData(binnedData,  context);
                }
            }

            // Binned data that was skipped for combined channels still counts as handled, so it
            // does not also trigger UnsupportedFileType.
            return binnedData != null;
        }

        private bool ProcessAsPvr(IStateWalkerContext context)
        {
            var pvrData = context.GetValue<PvrDataFile>("PvrData");
            if (pvrData != null)
            {
                ProcessData(pvrData, context);
            }

            return pvrData != null;
        }

        private void ProcessData<TFile>(TFile file, IStateWalkerContext context) where TFile : BaseFileHeader
        {
            var detail = _detailFactory.GetTmgDetailsFromFile(file);
            // When validation fails, Valid raises its own status messages and no export file is
            // touched.
            if (detail.Valid(context))
            {
                CreateOrUpdateTmgFiles(file, detail);
            }
        }

        private void CreateOrUpdateTmgFiles<TFile>(TFile file, TmgDetails tmgDetails) where TFile:BaseFileHeader
        {
            if (_exportInstances != null)
            {
                foreach (var export in _exportInstances)
                {
                    // Exports are chosen by whether they implement conversion for the exact file
                    // type TFile. For example, an export that converts only PvrDataFile is skipped
                    // for binned files.
                    if (!(export is IConversionProcess<TFile, bool> convertAble))
                    {
                        continue;
                    }

                    // The path depends on the file's start time, so files from different periods
                    // land in different folders and are created on demand.
                    var fileFullPath = _naming.GetFullFilename(tmgDetails.SiteDetails,
                        tmgDetails.TmgStationDetails, file.Started, export.ExportFilenameFormat);
                    (new PathUtility()).IfNecessaryCreateDirectoryFromFilename(fileFullPath);

                    export.Site =  tmgDetails.SiteDetails;
                    export.Station = tmgDetails.TmgStationDetails;

                    // An export that does not append first loads the existing file, so the earlier
                    // content is held in the export before the new file is converted and the whole
                    // result is written back over the file.
                    if( (!export.AppendsToExisting) && File.Exists(fileFullPath) )
                    {
                        using var input = new StreamReader(fileFullPath);

                        export.ReadFrom(input);
                    }

                    convertAble.Convert(file);

                    using var output = new StreamWriterOutputFile();
                    // The append flag passed here matches the one that decided whether the file
                    // was read, so appending exports add only their new output to the end of the
                    // file.
                    output.Open(fileFullPath, export.AppendsToExisting);
                    export.WriteTo(output);
                    output.Flush();
                    output.Close();
                }
            }
        }
    }
}
