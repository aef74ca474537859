/*
 * Routes each file to every configured virtual site that lists its site and station as a source.
 * Files older than MaximumAge, or belonging to no virtual site, are rejected through
 * OnFileNotUsed. Handlers are attached to a virtual site only while it adds a file or processes,
 * so events the site raises during that call are forwarded outward.
 */
using System;
using System.Linq;
using Tormera.Core;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using Telnetix.Device.DataCollection.Properties;

namespace Telnetix.Device.DataCollection
{
	public class BinnedDataMerge : IBinnedDataMerge {
		private readonly ITime _dateTimeProvider;
		private readonly log4net.ILog _logger = log4net.LogManager.GetLogger(typeof(BinnedDataMerge));

		public event EventHandler<DataMergeEventArgs> OnFileNotUsed;
		
		public event EventHandler<DataMergeEventArgs> OnMergedFileReady;
		
		public event EventHandler<DataMergeEventArgs> OnFileProcessingComplete;

		public BinnedDataMerge() : this(new Time())
		{}

		public BinnedDataMerge(ITime dateTimeProvider)
		{
			_dateTimeProvider = dateTimeProvider;
			// The default limit is 14 days, the same as the concatenator's.
			MaximumAge = new TimeSpan(14,0,0,0);
			OutputSites = new VirtualSiteCollection();
		}

		public void AddSourceFile(AdrBinnedDataFile file)
		{
			if (file == null)
			{
				throw new ArgumentNullException("file", Resources.NullFileNotAllowed);
			}

			_logger.DebugFormat("Adding file {0}.", file.OriginalFileName);

			SourceSite ss = new SourceSite(file.SiteID,file.StationID);
		    // A source site matches by site and station ID only, so the same file can feed several
		    // virtual sites.
		    if (OutputSites.Any(p => p.SourceSites.Contains(ss)))
		    {
				// The age check runs only for files some virtual site wants. Unmatched files are
				// rejected for that reason instead.
				if (RejectFileIfOutdated(file)) return;

		        var sites = OutputSites.Where(site => site.SourceSites.Contains(ss));
                foreach (var virtualSite in sites)
                {
                    try
                    {
                        virtualSite.OnMergedFileReady += VirtualSiteMergedFileReady;
                        virtualSite.OnFileProcessingComplete += VirtualSiteFileProcessingComplete;

						virtualSite.AddFile(file);
                    }
                    catch (IncompatibleDataException)
                    {
                        // An incompatible file is rejected for this virtual site only. The loop
                        // goes on to the others, so one file can be both used and reported unused.
                        _logger.ErrorFormat(Resources.FileIncompatible,file.SiteID,file.StationID, file.Started);
                        RejectFileAsUnused(file, MergeState.Unknown);
                    }
                    finally
                    {
                        // Detaching in finally keeps handlers from piling up on a site that is
                        // added to again, even after an exception.
                        virtualSite.OnFileProcessingComplete -= VirtualSiteFileProcessingComplete;
                        virtualSite.OnMergedFileReady -= VirtualSiteMergedFileReady;
                    }
                }
		    }
            else
            {
                // file does not belong to any specified merge set
                _logger.DebugFormat("File {0} is not a part of a merge group.", file.OriginalFileName);
                RejectFileAsUnused(file, MergeState.NoCorrespondingVirtualSite);
            }
		}

        private void RejectFileAsUnused(AdrBinnedDataFile file, MergeState reason)
        {
 			if (OnFileNotUsed != null)
            {
                OnFileNotUsed(this, new FileNotUsedEventArgs(file, reason));
            }
        }

		private bool RejectFileIfOutdated(AdrBinnedDataFile file)
		{
			bool isFileTooOld = false;
			
			// Example: with the default 14-day limit, a file started 15 days ago is rejected. One
			// exactly 14 days old passes, because the test is strictly greater.
			var currentAge = _dateTimeProvider.Now().Subtract(file.Started);
            if (currentAge > MaximumAge)
			{
				_logger.DebugFormat("File {0} exceeds specified maximum age.",file.OriginalFileName);
				if (OnFileNotUsed != null)
				{
					OnFileNotUsed(this, new FileOutOfDateEventArgs(file));
				}

				isFileTooOld = true;
			}

			return isFileTooOld;
		}

		public VirtualSiteCollection OutputSites {get; set;}

		public TimeSpan MaximumAge { get; set; }

		public void ProcessCurrentFiles()
		{
			// Each virtual site is asked to finish whatever it still holds, with the same
			// temporary subscription used when adding files.
			foreach (var outputSite in OutputSites)
			{
				_logger.DebugFormat("Requesting final processing for {0}-{1}",outputSite.SiteId,outputSite.StationNumber);

				try
				{
					outputSite.OnMergedFileReady += VirtualSiteMergedFileReady;
					outputSite.OnFileProcessingComplete += VirtualSiteFileProcessingComplete;

					outputSite.ProcessFiles();
				}
				finally
				{
					outputSite.OnFileProcessingComplete -= VirtualSiteFileProcessingComplete;
					outputSite.OnMergedFileReady -= VirtualSiteMergedFileReady;
				}
			}
		}

		private void VirtualSiteMergedFileReady(object sender, DataMergeEventArgs e)
		{
		    try
		    {
                if (OnMergedFileReady != null)
                {
                    OnMergedFileReady(sender, e);
                }
            }
            catch (Exception ex)
            {
                _logger.Error("Caught exception in OnMergedFileReady processing.", ex);
                // The exception is logged and rethrown, so it reaches whatever called into the
                // virtual site.
                throw;
            }
		}

		private void VirtualSiteFileProcessingComplete(object sender, DataMergeEventArgs e)
		{
			_logger.DebugFormat("File processing is complete for {0}",e.File.OriginalFileName);

            try
		    {
                if (OnFileProcessingComplete != null)
                {
                    OnFileProcessingComplete(sender, e);
                }
            }
            catch (Exception ex)
            {
                _logger.Error("Caught exception in OnFileProcessingComplete handling.", ex);
                throw;
            }
		}

        /// <summary>
        /// Calculates the total number of files that are being held for processing.  
        /// </summary>
        internal int UnprocessedFileCount
        {
            // Adds up the held-file counts of all configured virtual sites.
            get { return OutputSites.Sum(virtualSite => virtualSite.UnprocessedFileCount); }
        }
	}
}
