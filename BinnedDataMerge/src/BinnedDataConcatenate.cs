/*
 * Collects partial-day binned files by site, station, day and study layout, and joins pairs whose
 * data meet in time until one file covers a full day. A full-day file is raised through
 * OnMergedFileReady, whether it arrived whole or was built up here. Files older than MaximumAge go
 * to OnFileNotUsed, and each file whose data has been absorbed into another is raised through
 * OnFileProcessingComplete. Pending pieces stay cached until ProcessCurrentFiles reports them as
 * flushed.
 */
using System;
using System.Collections.Generic;
using Tormera.Core;
using Tormera.Devices.DataCollection.ADR.Binned;
using Telnetix.Device.DataCollection.Properties;

namespace Telnetix.Device.DataCollection
{
	public class BinnedDataConcatenate : IBinnedDataMerge
	{
		private readonly ITime _dateTimeProvider;
		private TimeSpan _maximumAge;
		/// <summary>
		/// Holds pending partial files, keyed by site, station, start date and study compatibility
		/// key. Each list holds the pieces not yet joined into a full day.
		/// </summary>
		private readonly IDictionary<string, AdrBinnedDataFileCollection> _pendingFiles;
        readonly log4net.ILog _logger = log4net.LogManager.GetLogger(typeof(BinnedDataConcatenate));

		public event EventHandler<DataMergeEventArgs> OnFileNotUsed;
		public event EventHandler<DataMergeEventArgs> OnMergedFileReady;
		public event EventHandler<DataMergeEventArgs> OnFileProcessingComplete;
		

		public BinnedDataConcatenate() : this(new Time())
		{}

		public BinnedDataConcatenate(ITime dateTimeProvider)
		{
			_dateTimeProvider = dateTimeProvider;
			_maximumAge = new TimeSpan(14,0,0,0);
			_pendingFiles = new Dictionary<string, AdrBinnedDataFileCollection>();
		}
		/// <summary>
		/// How old should a file be before it is considered no longer valid.
		/// </summary>
		public TimeSpan MaximumAge
		{
			get { return _maximumAge; }
			set
			{
				if (value.TotalMinutes < 0)
				{
					throw new ArgumentOutOfRangeException("value", "Maximum age cannot be a negative timespan.");
				}

				_maximumAge = value;
			}
		}

		public virtual void AddSourceFile(AdrBinnedDataFile file)
		{
		    if (file == null) throw new ArgumentNullException("file", Resources.NullFileNotAllowed);
		    _logger.DebugFormat("Adding file {0}.", file.OriginalFileName);

		    // Age is measured from the file's start time, so a file is dropped if it started more
		    // than MaximumAge before the provider's current time (14 days by default).
		    if (FileIsTooOld(file))
		    {
		        _logger.DebugFormat("File {0} exceeds specified maximum age.", file.OriginalFileName);
				if (OnFileNotUsed != null)
				{
					OnFileNotUsed(this, new FileOutOfDateEventArgs(file));
				}
		    }
		    else
		    {
		        if (file.TotalMinutes == IntervalLengthHelper.DailyInMinutes)
		        {
                    if (OnMergedFileReady != null)
                    {
                        OnMergedFileReady(this,new DataMergeEventArgs(file, MergeState.SuccessfulMergeInput));
                    }
		        }
				else
		        {
					// Files join only within the same key, so pieces from different days or with
					// different study layouts never combine.
					string key = string.Format("{0}_{1}_{2}_{3}", file.SiteID, file.StationID, file.Started.Date, file.StudyCompatibilityKey);
					AdrBinnedDataFileCollection fileList;
					if (_pendingFiles.TryGetValue(key, out fileList))
					{
						fileList.Add(file);

		                AdrBinnedDataFile outputFile;
						// Each pass looks for the first pair that joins and replaces the two with
						// the result. It then starts over, because joining changes the list. It
						// stops when a pass finds nothing to join or one file is left.
						do
						{
							outputFile = null;
							for (int i = 0; i < fileList.Count; i++)
							{
								AdrBinnedDataFile earlier = fileList[i];
								for (int j = i + 1; j < fileList.Count; j++)
								{
									AdrBinnedDataFile later = fileList[j];
									if (earlier.Started > later.Started)
									{
										AdrBinnedDataFile swap = later;
										later = earlier;
										earlier = swap;
									}

									TimeSpan endOfEarlier = earlier.Data[earlier.Data.Count-1].EndTime; // end time 
									TimeSpan startOfLater = later.Data[0].EndTime;
									TimeSpan offset = startOfLater - endOfEarlier;

									// Example: with a 15-minute main interval, an earlier file
									// whose last bin ends at 06:00 and a later file whose first
									// bin ends at 06:15 give an offset of 15, so they join. A
									// first bin ending at 06:45 gives 45, so they stay apart.
									if (offset.TotalMinutes >= 0 && offset.TotalMinutes <= earlier.MainInterval)
									{
										outputFile = ConcatenateFile(earlier, later);
										fileList.Remove(earlier);
										fileList.Remove(later);
										fileList.Add(outputFile);
										
										if (OnFileProcessingComplete != null)
										{
											// The later file's data now lives in the joined
											// result, so it is reported as finished.
											OnFileProcessingComplete(this, new DataMergeEventArgs(later, MergeState.SuccessfulMergeInput));
										}
										
										break;
									}
						    	}

								if (outputFile != null)
								{
									break;
								}
							}
						} while (fileList.Count > 1 && outputFile != null);
						
                        // outputFile is non-null here only when the last pass joined a pair and
                        // left a single file. If a later pass found nothing to join, it was reset
                        // to null and no full-day check runs.
                        if (outputFile != null)
						{
                            if (outputFile.TotalMinutes == IntervalLengthHelper.DailyInMinutes)
                            {
                                if (OnMergedFileReady != null)
                                {
                                    OnMergedFileReady(this, new DataMergeEventArgs(outputFile, MergeState.SuccessfulMergeOutput));
                                }

                                _pendingFiles.Remove(key);
                            }
							else
							{
								// The result was already added during the join, so the
								// collection's Add finds it at its position and keeps a single
								// copy.
								fileList.Add(outputFile);
							}
						}
					}
					else
					{
						AdrBinnedDataFileCollection newFileList = new AdrBinnedDataFileCollection {file};
						_pendingFiles.Add(key, newFileList);
					}
		        }
		    }
		}

		private bool FileIsTooOld(AdrBinnedDataFile file)
		{
			bool fileIsTooOld = false;
			
			DateTime maxAge = _dateTimeProvider.Now();
			try
			{
				// Subtracting a large MaximumAge can fall before DateTime.MinValue and throw. The
				// catch then leaves the file counted as not too old.
				maxAge = maxAge.Subtract(_maximumAge);

				if (file.Started < maxAge)
				{
					fileIsTooOld = true;
				}
			}
            catch (ArgumentOutOfRangeException)
            {
            }

			return fileIsTooOld;
		}

        /// <summary>
        /// Creates a new binned file that is the combination of two input files. 
        /// </summary>
        /// <param name="firstFile">First file in terms of time.</param>
        /// <param name="secondFile">Second file in terms of time.</param>
        /// <returns>A new binned file that represents the combination of two input files.</returns>
        private AdrBinnedDataFile ConcatenateFile(AdrBinnedDataFile firstFile, AdrBinnedDataFile secondFile)
        {
            // The first file's interval collection is extended in place and the same file object
            // is returned, so the result keeps the first file's header and name.
            BinnedDataIntervalCollection dataCollection = firstFile.Data;
            BinnedDataIntervalCollection secondDataCollection = secondFile.Data;
		    bool foundFirstOverlap = true;

            _logger.DebugFormat("Appending contents of {0} to {1}.", secondFile.OriginalFileName, firstFile.OriginalFileName);
            foreach (BinnedDataInterval indata in secondDataCollection)
            {
		        if (foundFirstOverlap)
		        {
		            foundFirstOverlap = false;

			        BinnedDataInterval outdata = dataCollection[dataCollection.Count - 1];
			        // When the first file ends in a partial bin, the second file's first bin
			        // covers the same period. Its counts are summed in and it replaces the partial
			        // bin; for example, partial 4 and 7 plus incoming 10 and 3 give 14 and 10.
			        if (!outdata.IsComplete)
			        {// "outdata" is partial
						for (int i = 0; i < indata.Values.Length; ++i)
						{
							indata.Values[i] += outdata.Values[i];
						}
						dataCollection[dataCollection.Count - 1] = indata;
			        }
			        else
			        {
						dataCollection.Add(indata);
			        }
		        }
		        else
		        {
					dataCollection.Add(indata);
		        }

            }

            return firstFile;
        }

		/// <summary>
		/// Request in-process files to be processed.
		/// </summary>
		/// <remarks>
		/// Calls all the cached files for complete processing if they are not in 24 hour blocks. 
		/// </remarks>
		public virtual void ProcessCurrentFiles()
		{
			// Every cached piece is reported as flushed, and then the pending lists are cleared.
			foreach(AdrBinnedDataFileCollection collection in _pendingFiles.Values)
			{
				foreach (AdrBinnedDataFile file in collection)
				{
					if (OnFileProcessingComplete != null)
					{
						OnFileProcessingComplete(this, new DataMergeEventArgs(file, MergeState.FlushingCachedData));
					}
				}
			}
			_pendingFiles.Clear();
		}
	}
}
