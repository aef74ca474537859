/*
 * Chains the two stages. Every incoming file goes to the concatenator, and whatever it reports as
 * full-day or out of date is fed into the site merge, whose results are raised as this object's
 * own events. Pieces the concatenator finishes with are fed into the merge too when
 * AttemptToMergePartialDays is set; otherwise they are reported complete. Both stages share one
 * MaximumAge, and ProcessCurrentFiles flushes the concatenator before the merge.
 */
using System;
using System.Globalization;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace Telnetix.Device.DataCollection {
    /// <summary>
    /// This class consolidates all the steps required to merge and/or concatenate files.
    /// </summary>
    public class BinnedDataConcatenateAndMerge : IBinnedDataConcatenateAndMerge, IBinnedDataMerge {
        readonly BinnedDataConcatenate _concatenate;
        readonly BinnedDataMerge _merge;
        readonly log4net.ILog _logger = log4net.LogManager.GetLogger(typeof(BinnedDataConcatenateAndMerge));

        /// <summary>
        /// This method creates a new instance of the BinnedDataConcatenateAndMerge that does not do output binning.
        /// </summary>
        public BinnedDataConcatenateAndMerge()
            : this(new BinnedDataConcatenate(), new BinnedDataMerge()) {
        }

        /// <summary>
        /// Instantiates a BinnedDataConcatenateAndMerge object using the passed concatenate and merge processing mechanisms.
        /// </summary>
        /// <param name="concatenate">Concatenate implementation.</param>
        /// <param name="merge">Site merge implementation.</param>
        public BinnedDataConcatenateAndMerge(BinnedDataConcatenate concatenate, BinnedDataMerge merge) {
            // Both stages are required, and the subscriptions below are made once here and never
            // removed.
            if (concatenate == null) throw new ArgumentNullException("concatenate", "Concatenation processing cannot be null.");
            if (merge == null) throw new ArgumentNullException("merge", "Merge processing cannot be null.");

            _concatenate = concatenate;
			// Out-of-date files reach the merge through the same handler as full-day files. The
			// merge then applies its own age check and site lookup, and any rejection comes back
			// through HandleFileNotUsedFromBlend.
			_concatenate.OnMergedFileReady += HandleFileFromConcatenator;
			_concatenate.OnFileNotUsed += HandleFileFromConcatenator;
			_concatenate.OnFileProcessingComplete += HandleProcessedFileFromConcatenator;
			
            _merge = merge;
            // The merge's events are re-raised outward, so callers subscribe only to this object.
            _merge.OnMergedFileReady += HandleMergedFileReadyFromBlend;
            _merge.OnFileNotUsed += HandleFileNotUsedFromBlend;
            _merge.OnFileProcessingComplete += HandleFileProcessingCompleteFromBlend;
		}
		/// <summary>
		/// Gets or sets the <code>VirtualSites</code> used in the merge and/or concatenate algorithm.
		/// </summary>
		public VirtualSiteCollection OutputSites {
			get {return _merge.OutputSites;}
			set {_merge.OutputSites = value;}
		}

        /// <summary>
        /// How old should a file be before it is considered no longer valid.
        /// </summary>
        public TimeSpan MaximumAge {
            // Reads only the merge's value. The setter writes both stages so they stay equal.
            get { return _merge.MaximumAge; }
				set
				{
					_concatenate.MaximumAge = value;
					_merge.MaximumAge = value;
				}
        }

        /// <summary>
        /// Off by default, so partial pieces are only reported complete and never blended.
        /// </summary>
        public bool AttemptToMergePartialDays { get; set; }

        /// <summary>
		/// Add a new file to be merged and/or concatenated together.
		/// </summary>
		/// <param name="file">The file to be merged.</param>
        public void AddSourceFile(AdrBinnedDataFile file) {
            // Reading the name of a null file throws here, before the concatenator's own null
            // check runs.
            _logger.DebugFormat("Adding file {0}.", file.OriginalFileName);
		    _concatenate.AddSourceFile(file);
		}

		/// <summary>
		/// Request that cached file are processed, use at and of day or during shutdown. 
		/// </summary>
		/// <remarks>
		/// Both the underlying <see cref="BinnedDataConcatenate"/> and <see cref="BinnedDataMerge"/> 
		/// objects are requested to process their intermediate files.
		/// </remarks>
		public void ProcessCurrentFiles()
		{
			// First process the concatenated files.
			_concatenate.ProcessCurrentFiles();

			// Runs second so that pieces the concatenator flushes are already in the virtual
			// sites, when AttemptToMergePartialDays is set, before those sites are told to finish.
			_merge.ProcessCurrentFiles();
		}

		/// <summary>
		/// Handles concatenated files that are ready to be used in a merge operation. 
		/// </summary>
		/// <param name="sender">The object raising the event.</param>
		/// <param name="e">Event arguments with a  file to use as merge input. </param>
		private void HandleFileFromConcatenator(object sender, DataMergeEventArgs e)
		{
            _logger.DebugFormat("Received file with Site {0} and Station {1} from concatenator.", e.File.SiteID, e.File.StationID);
		    // This handler runs inside the concatenator's AddSourceFile. Any merge failure,
		    // including those the merge logs and rethrows from its own subscribers, is logged and
		    // stops here instead of reaching the caller.
		    try
		    {
                _merge.AddSourceFile(e.File);
            
            }
            catch (Exception ex)
            {
                _logger.Error("Caught exception processing merged file from concatenate mechanism.", ex);
            }
		}

	    /// <summary>
	    /// Handles concatenated files that have been processed using the <code>TormeraMerge</code> algorithm. 
	    /// </summary>
	    /// <param name="sender">The object raising the event.</param>
	    /// <param name="e">Event arguments indicating that the file has been completely process with the concatenation merge algorithm. </param>
	    /// <remarks>
	    /// If <code>AttemptToMergePartialDays</code> is <code>true</code>, then the file is recycled back into the merge mechanism.  
	    /// Otherwise the file processing complete event is raised for outside parties to handle. 
	    /// </remarks>
	    void HandleProcessedFileFromConcatenator(object sender, DataMergeEventArgs e)
	    {
			_logger.DebugFormat("Received processed file with Site {0} and Station {1} from concatenator.", e.File.SiteID, e.File.StationID);
		    if (AttemptToMergePartialDays)
		    {
                // The recycled piece is not reported complete here; its later events come from the
                // merge. No catch surrounds this call, so merge failures propagate into the
                // concatenator.
                _merge.AddSourceFile(e.File);
            }
		    else if (OnFileProcessingComplete != null)
		    {
			    // The concatenator stays the sender, whereas the merged-ready and not-used events
			    // name this object.
			    OnFileProcessingComplete(sender, e);
		    }
	    }

        /// <summary>
        /// Handles merged files from the <code>TormeraMerge</code> algorithm as completed files. 
        /// </summary>
        /// <param name="sender">sender The object raising the event.</param>
        /// <param name="e">Event arguments with a completed binned data file. </param>
        /// <remarks>
        /// Simply raised the merged file ready for outside parties to process. 
        /// </remarks>
        void HandleMergedFileReadyFromBlend(object sender, DataMergeEventArgs e)
        {
            _logger.DebugFormat("Received file with Site {0} and Station {1} from merge.", e.File.SiteID, e.File.StationID);
			if (OnMergedFileReady != null)
            {
				OnMergedFileReady(this, e);
            }
        }

        /// <summary>
        /// Handles files from the <code>TormeraMerge</code> algorithm that were not successfully merged.
        /// </summary>
        /// <param name="sender">The object raising the event.</param>
        /// <param name="e">Event arguments with details on the file that was not used. </param>
        /// <remarks>
        /// Raises the file not processed event after adding some useful debugging information.
        /// </remarks>
        void HandleFileNotUsedFromBlend(object sender, DataMergeEventArgs e)
        {
            _logger.DebugFormat(CultureInfo.CurrentCulture,
                                "Received file not used notification for file with Site {0} and Station {1} from {2} ({3}).",
                                e.File.SiteID, e.File.StationID, sender.GetType().Name, e.GetType().Name);
			if (OnFileNotUsed != null)
			{
				OnFileNotUsed(this, e);
			}
        }

		/// <summary>
		/// Handles finalized files from the <code>TormeraMerge</code> algorithm and raises the <code>OnFileProcessingComplete</code> event.
		/// </summary>
		/// <param name="sender">The object raising the event.</param>
		/// <param name="e">Event arguments with details on the file that has been completed during the cache flush operation. </param>
		/// <remarks>
		/// Raises the <code>OnFileProcessingComplete</code> event to indicate the file is no longer in use and can be safely backed up/archived/deleted.
		/// </remarks>
		void HandleFileProcessingCompleteFromBlend(object sender, DataMergeEventArgs e)
		{
			if (OnFileProcessingComplete != null)
			{
				// The sender passed on is the virtual site that finished the file, as forwarded by
				// the merge.
				OnFileProcessingComplete(sender, e);
			}
		}

		#region IBinnedDataMerge Members

		/// <summary>
		/// Raised by the merge process if a file is never used for output.
		/// </summary>
		public event EventHandler<DataMergeEventArgs> OnFileNotUsed;

		/// <summary>
		/// Indicates the merge is complete. 
		/// </summary>
		/// <remarks>
		/// After the event is signaled, grab the new resulting file so processing can complete.  Should not rely on the resulting file being in memory to be processed. 
		/// </remarks>
		public event EventHandler<DataMergeEventArgs> OnMergedFileReady;

		/// <summary>
		/// Indicates all processing on a file missing is done, and the file can now be archived.
		/// </summary>
		/// <remarks>
		/// All event handlers need to check the <code>EventArgs</code> for a specific file to do processing and not just automatically trigger actions.
		/// </remarks>
		public event EventHandler<DataMergeEventArgs> OnFileProcessingComplete;

		#endregion
	}
}
