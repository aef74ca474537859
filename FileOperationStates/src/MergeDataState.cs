/*
 * Feeds binned data files from the state walker's context into a merge component and reacts to
 * three events that component raises. When a merged file is ready, it is written under the Data
 * folder using MergedDataNameHandler. A file that is out of date or unused is moved to the
 * not-processed or not-used folder. A file whose processing is complete is moved to the archive
 * folder. Enter stores the walker context in _currentContext; each moved file is named from the
 * values of that file, and MoveFile records new paths through _currentContext, so Enter must have
 * run before the merger raises events. Virtual sites and the maximum age pass straight through to
 * the merge component.
 */
using System;
using System.Globalization;
using System.IO;
using Exortech.NetReflector;
using log4net;
using Tormera.Common;
using Tormera.Common.NameHandling;
using Telnetix.Device.DataCollection;
using Tormera.Core.ExceptionHandling;
using Tormera.Devices.DataCollection.ADR.Binned;
using System.Resources;

namespace Tormera.Core.FiniteStateMachine.States
{
    /// <summary>
    /// A state to merge binned data files and create new files
    /// for output sites.  Archives input files, and places failure
    /// message in error folder if merge fails.
    /// </summary>
    [ReflectorType("MergeData")]
    [StateGUI("6A855E0E-7477-45ab-9139-C095A0A92A14")]
    public class MergeDataState : AutoTransitionStateBase
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(MergeDataState));

        public const string NetronShapeId = "6A855E0E-7477-45ab-9139-C095A0A92A14";

        /// <summary>
        /// Set once in the constructor, and its three events are subscribed there for the lifetime
        /// of this state.
        /// </summary>
        private readonly IBinnedDataConcatenateAndMerge _merge;
        /// <summary>
        /// The context from the most recent Enter. It is null until Enter first runs and is shared
        /// by all event handlers.
        /// </summary>
        private IStateWalkerContext _currentContext;

        /// <summary>
        /// The public constructor uses the real merger. The internal one accepts any
        /// IBinnedDataConcatenateAndMerge in its place.
        /// </summary>
        public MergeDataState() : this(new BinnedDataConcatenateAndMerge()) { }

        internal MergeDataState(IBinnedDataConcatenateAndMerge mergeUsing)
        {
            // The default merged-file name is a long name forced to the bin extension, placed
            // under the merge folder entry read from resources.
            MergedDataNameHandler =
                new ConstantEntryNameHandler(
                    new ConstantExtensionNameHandler(
                        new LongNameHandler
                        {
                            PrependDirectorySeparator = true
                        }
                        , "bin", true),
                    MergeDataStateText.DefaultMergeFolder
                    );

            ProcessedNameHandler =
                new ConstantEntryNameHandler(
                    new OriginalNameHandler(),
                    MergeDataStateText.DefaultMergeArchiveFolder);

            // NotProcessed and NotUsed both default to the same final folder, so by default both
            // kinds of file land together unless one handler is configured differently.
            NotProcessedNameHandler =
                new ConstantEntryNameHandler(
                    new OriginalNameHandler(),
                    MessageText.DefaultFinalFolder);

            NotUsedNameHandler =
                new ConstantEntryNameHandler(
                    new OriginalNameHandler(),
                    MessageText.DefaultFinalFolder);

            _merge = mergeUsing;
            _merge.OnMergedFileReady += MergedFileHandler;
            _merge.OnFileNotUsed += HandleFileNotUsed;
            _merge.OnFileProcessingComplete += HandleFileProcessingComplete;
        }

        /// <summary>
        /// An event handler that will save off a merged file upon the merge module
        /// notifying us it is ready.
        /// </summary>
        /// <param name="sender">Unused but required by the event model.</param>
        /// <param name="e">The file as contains within the EventArgs.</param>
        private void MergedFileHandler(object sender, DataMergeEventArgs e)
        {
            try
            {
                // A fresh context is filled from the merged file itself, so its name is built from
                // the merged data's own values rather than from the walker context.
                SimpleMemoryContext context = new SimpleMemoryContext();
                e.File.PopulateContextFromFile(context);

                string fullMergeFilename =
                    new FileUtility().GetAbsolutePath(
                        MergedDataNameHandler.FileName(context),
                        StandardFolder.Data);

                _logger.DebugFormat("Writing merged file to {0}.", fullMergeFilename);
                // The target folder may not exist on the first merge, so it is created here.
                if (!Directory.Exists(Path.GetDirectoryName(fullMergeFilename)))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(fullMergeFilename));
                }

                // FileMode.Create overwrites an existing merged file that has the same name.
                using FileStream fs = new FileStream(fullMergeFilename, FileMode.Create, FileAccess.Write);
                e.File.Write(fs);
                fs.Close();
            }
            catch (Exception ex)
            {
                _logger.Error("Caught exception in MergeFileState.MergedFileHandler", ex);
                SubmitToFogbugz.SilentlySubmitException(ex);
                // Unlike the other handlers, this one rethrows, so the merge component sees the
                // write failure.
                throw;
            }
        }

        /// <summary>
        /// Our merger will need to know which sites to merge on.
        /// </summary>
        [ReflectorCollection("VirtualSites")]
        public VirtualSiteCollection Sites
        {
            get
            {
                return _merge.OutputSites;
            }

            set
            {
                // If the merger rejects the collection, the error is logged and its previous sites
                // stay in effect. The debug line below then reports that earlier count.
                try
                {
                    _merge.OutputSites = value;
                }
                catch (Exception ex)
                {
                    _logger.Error(
                        "Caught exception setting virtual sites. Settings will not be applied.",
                        ex);
                    SubmitToFogbugz.SilentlySubmitException(ex);
                }

                _logger.DebugFormat(
                    "There are now {0} virtual sites configured.",
                    _merge.OutputSites.Count);
            }
        }

        /// <summary>
        /// How old a file can be in days old before it's ignored.
        /// </summary>
        [ReflectorProperty("MaximumAge")]
        public int MaximumAge
        {
            get
            {
                // Only whole days are returned. For example, a 36-hour age reads back as 1.
                return _merge.MaximumAge.Days;
            }

            set
            {
                // The value is taken as days. For example, 7 becomes a TimeSpan of 7 days, 0
                // hours.
                _merge.MaximumAge = new TimeSpan(value, 0, 0, 0);
            }
        }

        public override void Enter(IStateWalkerContext context)
        {
            // A null context throws before the try block, so it is the only failure Enter lets
            // escape.
            if (context == null)
            {
                throw new ArgumentNullException(
                    "context",
                    MergeDataStateText.contextNullNotAllowed);
            }

            try
            {
                // Stored first because the event handlers and MoveFile all read it, both to build
                // names and to record the file's new location.
                _currentContext = context;

                // The context is expected to hold the path under "File" and the parsed data under
                // "BinnedData".
                FileInfo file =
                    new FileInfo(_currentContext.GetValue<string>("File"));
                lock (file)
                {
                    if (file.Exists)
                    {
                        _logger.DebugFormat(
                            "Reading file {0}",
                            file.FullName);
                        AdrBinnedDataFile toMerge = _currentContext.GetValue<AdrBinnedDataFile>("BinnedData");

                            if (toMerge != null)
                            {
                            _merge.AddSourceFile(toMerge);
                            }
                            else
                            {
                                // With no parsed binned data, the file is not merged and goes
                                // straight to the not-processed location.
                                MoveFile(
                                   NotProcessedNameHandler,
                                   file.FullName,
                                   _currentContext);
                            }
                    }
                    else
                    {
                        _logger.DebugFormat(
                            "Requested file ({0}) does not appear to exist!",
                            file.FullName);
                    }
                }
            }
            catch (Exception ex)
            {
                // All other failures are only logged, so entering the state never throws after the
                // null check.
                _logger.Error("Caught exception in MoveFileState.Enter", ex);
            }
        }

        /// <summary>
        /// An event handler called in response to a file not being used for merging for whatever reason.
        /// </summary>
        /// <param name="e">The unused data file.</param>
        private void HandleFileNotUsed(object sender, DataMergeEventArgs e)
        {
            try
            {
                //Retrieve the text out of the resource file, but if it doesn't exist use some default text.
                ResourceManager rm = MergeDataStateText.ResourceManager;
                // The resource key comes from the event-args type name. For example,
                // FileOutOfDateEventArgs gives ReadableReasonFileOutOfDateEventArgs, which exists.
                // A type with no matching resource falls back to NotUsedReasonUnknown, formatted
                // with that type name.
                string resourceKey = string.Format(CultureInfo.InvariantCulture, "ReadableReason{0}", e.GetType().Name);
                string readableReason = rm.GetString(resourceKey, CultureInfo.CurrentCulture) ?? string.Format(CultureInfo.CurrentCulture, MergeDataStateText.NotUsedReasonUnknown, e.GetType().Name);

                //We don't have access to the filename that's being merged or the reason it wasn't used.
                //In order to account for that, get these values off the binned data. Wrap in
                //a new context object because not all of our state walker context objects implement
                //the AdrContextBase interface.
                AdrBinnedDataFile unusedFile = e.File;

                IContext context = new SimpleMemoryContext();
                unusedFile.PopulateContextFromFile(context);
                _logger.DebugFormat(
                    CultureInfo.CurrentCulture,
                    MergeDataStateText.FileNotUsed,
                    unusedFile.SiteID,
                    unusedFile.StationID,
                    unusedFile.Started,
                    readableReason);
// ReSharper disable PossibleNullReferenceException
                if (e is FileOutOfDateEventArgs)
// ReSharper restore PossibleNullReferenceException
                {
                    // An out-of-date file raises an error status through the walker context and is
                    // moved as not processed. Every other unused file is moved to the not-used
                    // location.
                    _currentContext.UpdateStatus(
                        this,
                        new StatusEventArgs(
                            "File",
                            MessageText.MergeOutOfDateId,
                            StatusLevel.Error));
                    MoveFile(NotProcessedNameHandler, e.File.OriginalFileName, context);
                }
                else
                {
                    MoveFile(NotUsedNameHandler, e.File.OriginalFileName, context);
                }
            }
            catch (Exception ex)
            {
                // Errors here are logged and swallowed, so merging continues with the remaining
                // files.
                _logger.Error(MergeDataStateText.CaughtErrorAttemptingToProcessUnusedFile, ex);
            }
        }

        /// <summary>
        /// A helper method to move a file from its current location to another location, which
        /// is determined by the settable name handlers.
        /// </summary>
        /// <param name="handler">The file renamer to use to move the file.</param>
        /// <param name="name">The original name of the file to move.</param>
        /// <param name="naming">The values of the file to move, which the handler names it from.</param>
        private void MoveFile(INameHandler handler, string name, IParameterResolver naming)
        {
            // The destination name comes from the handler evaluated against the moved file's values.
            // It is made absolute against the Data folder so that the relative names from the handlers
            // still resolve correctly after files move.
            try
            {
                /* Merge State Name Handlers are Relative but should be Absolute
                 * Convert to absolute name to account for file moving.
                 */
                string newWriterName = new FileUtility().GetAbsolutePath(handler.FileName(naming), StandardFolder.Data);

                FileInfo file = new FileInfo(name);
                lock (file)
                {
                    if (file.Exists)
                    {
                        // The destination folder is created on demand, for example the first time
                        // anything is archived.
                        DirectoryInfo info = new(Path.GetDirectoryName(newWriterName));
                        if (!info.Exists)
                        {
                            info.Create();
                        }

                        _logger.DebugFormat(
                            CultureInfo.CurrentCulture,
                            MergeDataStateText.MovingFile,
                            file.FullName,
                            newWriterName);

                        //In the case were don't have a folder handler or the filename handler puts the file
                        //in the same folder then we have to check if the file exists and delete it first. The
                        //MoveTo function could fail otherwise.
                        if (File.Exists(newWriterName))
                        {
                            _logger.DebugFormat(
                                CultureInfo.CurrentCulture,
                                MergeDataStateText.FileExisted,
                                newWriterName);
                            File.Delete(newWriterName);
                        }

                        file.MoveTo(newWriterName);

                        // The new path is written back under "File", so later states and later
                        // moves see where the file now is.
                        _currentContext.SetValue(
                            "File",
                            newWriterName);
                    }
                    else
                    {
                        // A source file that is already missing is only logged, and the context's
                        // "File" value is left unchanged.
                        _logger.DebugFormat(
                            CultureInfo.CurrentCulture,
                            MergeDataStateText.FileDidntExistButShould,
                            file.FullName);
                    }
                }
            }
            catch (Exception ex)
            {
                // Move failures are logged and swallowed, so callers never see them.
                _logger.Error("Caught exception in MergeFileState.MoveFile", ex);
            }
        }

        /// <summary>
        /// Handler that catches the FileProcessingComplete from the BinnedDataMerge and moves the BinnedData file
        /// to the Archive Folder.
        /// </summary>
        /// <param name="sender">The Binned Data Merge Creator.</param>
        private void HandleFileProcessingComplete(object sender, DataMergeEventArgs e)
        {
            _logger.Debug("merge_OnFileProcessingComplete");
            try
            {
                AdrBinnedDataFile toArchive = e.File;

                // Filling the shared context from the archived file makes ProcessedNameHandler
                // build its name from this file's site, station and start values. It overwrites
                // whatever the walker context held for those keys.
                toArchive.PopulateContextFromFile(_currentContext);

                _logger.InfoFormat(
                    MergeDataStateText.FileWithProcessingCompleted,
                    toArchive.SiteID,
                    toArchive.StationID,
                    toArchive.Started);

                MoveFile(ProcessedNameHandler, e.File.OriginalFileName, _currentContext);
            }
            catch (Exception ex)
            {
                _logger.Error("Caught exception in MergeFileState.merge_OnFileProcessingComplete", ex);
                // Rethrown after logging, so the merge component is told that archiving failed.
                throw;
            }
        }

        #region Name Handler Properties

        /// <summary>
        /// What name should be used for the merged file.
        /// </summary>
        [ReflectorProperty("MergedDataNameHandler", Required = false)]
        public ConstantEntryNameHandler MergedDataNameHandler
        {
            // These handlers are optional in configuration. When a value is set, it replaces the
            // default built in the constructor.
            get;
            set;
        }

        /// <summary>
        /// What handler to use for a valid binned data file that had some problem merging.
        /// </summary>
        [ReflectorProperty("NotProcessedNameHandler", Required = false)]
        public ConstantEntryNameHandler NotProcessedNameHandler
        {
            get;
            set;
        }

        /// <summary>
        /// What handler to use for a valid binned data file that merged successfully.
        /// </summary>
        [ReflectorProperty("ProcessedNameHandler", Required = false)]
        public ConstantEntryNameHandler ProcessedNameHandler
        {
            get;
            set;
        }

        /// <summary>
        /// What handler to use for a a file that couldn't be processed and wasn't valid.
        /// </summary>
        [ReflectorProperty("NotUsedNameHandler", Required = false)]
        public ConstantEntryNameHandler NotUsedNameHandler
        {
            get;
            set;
        }

        #endregion
    }
}
