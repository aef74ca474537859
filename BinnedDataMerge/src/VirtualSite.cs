/*
 * Collects binned files from the configured source sites and groups them by start time. When every
 * source's file for a start time has arrived, it builds one combined file: the header is cloned
 * from the first file and relabelled with this site's identity, each source's array totals go to
 * its mapped output arrays, and study values are placed through its channel mapping into a layout
 * sized by Arrays and Channels. Those totals are either built up by AppendSourceSite or set
 * directly, and setting them marks out-of-range mappings as unused. Source sites must be
 * configured before files are added, because each file is looked up by its site and station.
 */
using Exortech.NetReflector;
using Tormera.Common;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using Telnetix.Device.DataCollection.Properties;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.IO;

namespace Telnetix.Device.DataCollection
{
    /// <summary>
    /// Provides the ability to manage multiple data files from various sites as a single 
    /// data source.
    /// </summary>
    /// <remarks>
    /// When some or all of the data is to be included in the virtual site its <see cref="SourceSite"/>
    /// should be added to the <remarks cref="_sourceSites"/>. To merge all the files from all the 
    /// defined sites, use the <see cref="AddFile"/> method repeatedly.
    /// </remarks>
    [ReflectorType("VirtualSite")]
   
    public class VirtualSite : IVirtualSite
    {
        #region Fields

        private const string DefaultSiteId = "000000000000";    // string holding number zero 12 times
        private const string DefaultStationId = "000000000000"; // string holding number zero 12 times

        private readonly log4net.ILog _logger = log4net.LogManager.GetLogger(typeof(VirtualSite));
        /// <summary>
        /// Fixed 12-character fields padded with '_'; SiteId and StationNumber read and write
        /// through them, and the merged header takes their values.
        /// </summary>
        private readonly StringField _myStation;
        private readonly StringField _mySiteId;
        private SourceSiteCollection _sourceSites;

        /// <summary>
        /// Output array and channel totals that define the merged layout; AppendSourceSite grows
        /// them and the Arrays and Channels setters replace them.
        /// </summary>
        private int _outputArrays;
        private int _outputChannels;

        /// <summary>
        /// Number of values in each merged interval: the per-array values first, then every study's
        /// block; it is recomputed at the start of each merge.
        /// </summary>
        private int _outputValues;
        /// <summary>
        /// Incomplete merge sets keyed by the start-time text; a set leaves the dictionary once it
        /// is merged.
        /// </summary>
        private readonly Dictionary<string, MergeSet> _filesByDate;
        #endregion fields

        #region Events

        /// <summary>
        /// Occurs when the merged file is ready.
        /// </summary>
        public event EventHandler<DataMergeEventArgs> OnMergedFileReady;

        /// <summary>
        /// Occurs when processing of a particular file is complete.
        /// </summary>
        /// <remarks>
        /// This event occurs for each file whether it causes the OnMergeFileReady event to fire
        /// or not. Merged (new) files may not be ready until all files starting at a specific 
        /// time AND having a specific size are available.
        /// </remarks>
        public event EventHandler<DataMergeEventArgs> OnFileProcessingComplete;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="VirtualSite"/> class.
        /// </summary>
        public VirtualSite()
        {
            _myStation = new StringField(12, true, true) {PaddingCharacter = '_', Value = DefaultStationId};
            _mySiteId = new StringField(12, true, true) {PaddingCharacter = '_', Value = DefaultSiteId};
            _sourceSites = new SourceSiteCollection();
            _filesByDate = new Dictionary<string, MergeSet>();
        }

        #endregion Constructors

        #region Properties

        /// <summary>
        /// The site ID for this virtual site.
        /// </summary>
        [ReflectorProperty("Site")]
        [DefaultValue(DefaultSiteId)]
        public string SiteId
        {
            get => _mySiteId.Value;
            set => _mySiteId.Value = value;
        }

        /// <summary>
        /// The station ID for this virtual site.
        /// </summary>
        [ReflectorProperty("Station")]
        [DefaultValue(DefaultStationId)]
        public string StationNumber
        {
            get => _myStation.Value;
            set => _myStation.Value = value;
        }

        /// <summary>
        /// The sites that should be merged to create this site's data.
        /// </summary>
        /// <remarks>
        /// Any source sites with channel mappings that specify channels outside
        /// the output range will have those channels rewritten to -1 ("Not used")
        /// </remarks>
        [ReflectorCollection("SourceSites")]
        public SourceSiteCollection SourceSites
        {
            get => _sourceSites;
            set
            {
                _sourceSites = value;
                // Only channel mappings are checked here; array mappings are not compared with
                // Arrays.
                foreach (var site in SourceSites)
                {
                    _logger.DebugFormat(CultureInfo.CurrentCulture, "Virtual Site {0}/{1} - Source site at index {2} is {3}/{4}", SiteId, StationNumber, SourceSites.IndexOf(site), site.SiteId, site.StationNumber);
                    for (var i = 0; i < site.DestinationChannel.Length; i++)
                    {

                        // Mappings at or above the current Channels value are set to -1; others,
                        // including -1, are left as they are.
                        if (site.DestinationChannel[i] < Channels) continue;
                        _logger.WarnFormat(
                            "Destination channel {0} for source site {1}/{2} is out of range. Setting to \"Not used\".",
                            i, site.SiteId, site.StationNumber);
                        site.DestinationChannel[i] = -1;
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the number of channels that will be produced.
        /// </summary>
        /// <value>The channels.</value>
        [ReflectorProperty("NumberOfChannels")]
        public int Channels
        {
            get => _outputChannels;
            set
            {
                // Shrinking marks mappings at or past the new count as unused, e.g. Channels = 4
                // turns [0,5,3] into [0,-1,3]; raising the count later does not bring them back.
                _outputChannels = value;
                foreach (var site in _sourceSites)
                {
                    for (var i = 0; i < site.DestinationChannel.Length; i++)
                    {
                        if (site.DestinationChannel[i] >= _outputChannels)
                        {
                            site.DestinationChannel[i] = -1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets or sets the number of arrays that will be produced.
        /// </summary>
        /// <value>The arrays.</value>
        [ReflectorProperty("NumberOfArrays")]
        public int Arrays
        {
            get => _outputArrays;
            set
            {
                // Same rule for arrays: any destination at or past the new count becomes -1 in
                // every source site.
                _outputArrays = value;
                foreach (var site in _sourceSites)
                {
                    for (var i = 0; i < site.DestinationArray.Length; i++)
                    {
                        if (site.DestinationArray[i] >= _outputArrays)
                        {
                            site.DestinationArray[i] = -1;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets the number of files waiting to be merged.
        /// </summary>
        public int UnprocessedFileCount
        {
            get
            {
                // Counts files in sets still waiting for their other sources; a set that was
                // merged is no longer in the dictionary.
                return _filesByDate.Sum(entry => entry.Value.Files.Count);
            }

        }




        #endregion Properties

        #region Methods

        /// <summary>
        /// Adds the file to the collection of files to be merged.
        /// </summary>
        /// <param name="file">The file.</param>
        public void AddFile(AdrBinnedDataFile file)
        {
            ValidateParameter.IsNotNull(() => file, Resources.NullFileNotAllowed);

            string key;
            // The file is rejected before grouping, so an incompatible file never enters a merge
            // set.
            if (!FileMatchesSourceSiteDefinition(file))
            {
                throw new IncompatibleDataException();
            }

            // Files are grouped by their start time in the "u" universal sortable format, so files
            // from different sources with the same start time fall into one set.
            key = string.Format(CultureInfo.CurrentCulture, "{0:u}", file.Started);
            MergeSet setToProcess;
            if (_filesByDate.TryGetValue(key, out var value))
            {
                setToProcess = value;
            }
            else
            {
                setToProcess = new MergeSet(key);
            }
            setToProcess.Add(file);
            // The set merges as soon as it holds as many files as there are source sites; below
            // that it waits.
            if (setToProcess.Files.Count == _sourceSites.Count)
            {
                PrepareMergedFile(setToProcess, key);
            }
            else
            {
                // TryAdd does nothing if the key already exists; that set is the same instance
                // just extended, so the new file is kept either way.
                _filesByDate.TryAdd(key, setToProcess);
            }
        }

        private bool FileMatchesSourceSiteDefinition(AdrBinnedDataFile file)
        {
            var isCompatible = true;
            // Finds the configured site by ID equality; the source's own mapping, not the file's,
            // supplies the expected array count.
            var siteIndex = SourceSites.IndexOf(new SourceSite(file.SiteID, file.StationID));
            if (siteIndex < 0)
            {
                return false;
            }
            var template = SourceSites[siteIndex];
            // Only the array count is checked; a channel count that differs passes this test.
            if (file.NumberOfArrays != template.NumberOfArrays)
            {
                _logger.WarnFormat(Resources.ArrayCountMismatch, file.NumberOfArrays, template.NumberOfArrays);
                isCompatible = false;
            }
            return isCompatible;
        }

        /// <summary>
        /// Processes the files available at the when the method is called and returns an array of
        /// file names that were created.
        /// </summary>
        /// <remarks>
        /// An event will be raised for every merged file created (one new file per file read) and one
        /// event will be raised for every file merged.
        /// When performing batch/multiple file processing this method can be used in
        /// place of the <see cref="AddFile"/> method. Use this method when any incompatible files are excluded before
        /// the AddFile method is called, (because AddFile will throw an exception when incompatible files
        /// are encountered).
        /// </remarks>
        public void ProcessFiles()
        {
            foreach (var entry in _filesByDate)
            {
                // Only complete sets are merged; for an incomplete set the first file's start time
                // and the expected source count are logged.
                if (entry.Value.Files.Count == _sourceSites.Count)
                {
                    PrepareMergedFile(entry.Value, entry.Key);
                }
                else
                {
                    _logger.InfoFormat(Resources.NotAllFilesAvailable, entry.Value.Files[0].Started, _sourceSites.Count);
                }
            }
        }


        private void PrepareMergedFile(MergeSet setToProcess, string key)
        {

            var mergedFile = new AdrBinnedDataFile();
            var firstFile = setToProcess.Files[0];
            // Writing the first file to memory and reading it back gives a separate copy whose
            // header can be changed without altering the source file.
            using (var tStream = new MemoryStream())
            {
                firstFile.Write(tStream);
                tStream.Position = 0;
                mergedFile.Read(tStream);
            }

            // set up the header
            mergedFile.SiteID = _mySiteId.Value;
            mergedFile.StationID = _myStation.Value;
            mergedFile.ESN = "0000000000000000";
            mergedFile.NumberOfArrays = _outputArrays;
            // The sensor type of the first file's first array is used for every output array and
            // for the flow mapping.
            var arrayType = firstFile.BasicArrayInfo.Entries[0];
            mergedFile.NumberOfFlows = GetFlowMapping(arrayType).Length;
            mergedFile.BasicArrayInfo = new ADRSensorArrayBlock(_outputArrays, arrayType);
            mergedFile.Studies.Clear();
            mergedFile.Data.Clear();
            // Per-array values fill slots 0 to Arrays-1 of each merged interval, so study blocks
            // start after them.
            _outputValues = _outputArrays;

            // Records, per study position, where that study's block begins in the merged interval;
            // ProcessStudy uses it as its base.
            var startingIndices = new int[setToProcess.Files[0].Studies.Count];
            // set up the studies
            // study index is same for each file, just use the [0]th set's index
            foreach (var study in setToProcess.Files[0].Studies)
            {
                // Each merged study is sized to the output channel count rather than any source's
                // channels.
                var newStudy = new BinnedStudy(1) { Channels = _outputChannels, FlowMapping = GetFlowMapping(arrayType) };
                // no methods for this, just set them directly.
                newStudy.Headings[2].Type = study.Headings[2].Type;
                newStudy.Headings[1].Type = study.Headings[1].Type;
                newStudy.Headings[0].Type = study.Headings[0].Type;
                // The study's size is the product of its three heading sizes, e.g. a ByChannel
                // heading with 4 output channels, a heading with 3 limits and a heading with no
                // limits give 4*3*1 = 12 values.
                var valuesThisStudy = 1;
                valuesThisStudy = SetLimitsForHeading(newStudy, study, valuesThisStudy, 2);
                valuesThisStudy = SetLimitsForHeading(newStudy, study, valuesThisStudy, 1);
                valuesThisStudy = SetLimitsForHeading(newStudy, study, valuesThisStudy, 0);
                // Blocks follow one another, e.g. with 6 arrays and a first study of 12 values,
                // study 0 starts at 6 and study 1 at 18.
                startingIndices[setToProcess.Files[0].Studies.IndexOf(study)] = _outputValues;
                _outputValues += valuesThisStudy;
                mergedFile.Studies.Add(newStudy);
            }

            // now the data
            foreach (var fileToProcess in setToProcess.Files)
            {
                if (fileToProcess.Data == null) continue;
                // Each file's mapping comes from the configured site with the same IDs; the file's
                // own layout is only read from.
                var index = _sourceSites.IndexOf(new SourceSite(fileToProcess.SiteID, fileToProcess.StationID));
                var sourceSite = _sourceSites[index];

                foreach (var interval in fileToProcess.Data)
                {
                    BinnedDataInterval mergedInterval;
                    // Intervals are matched by position: the nth interval of every source writes
                    // into the nth merged interval, and a new one with room for every merged value
                    // and the source's end time is created when none exists yet.
                    var mergedIndex = fileToProcess.Data.IndexOf(interval);
                    if (mergedIndex >= 0 && mergedFile.Data.Count > mergedIndex)
                    {
                        mergedInterval = mergedFile.Data[mergedIndex];
                    }
                    else
                    {
                        mergedInterval = new BinnedDataInterval(_outputValues) { EndTime = interval.EndTime };
                    }
                    // put the arrays together
                    var sourceValueIndex = 0;
                    // The source index advances for unused arrays too, so the source values stay
                    // aligned with their positions.
                    for (var i = 0; i < fileToProcess.NumberOfArrays; i++)
                    {
                        if (sourceSite.DestinationArray[i] >= 0)
                        {
                            // If we have concurrent data, the arrays will overlap, so
                            // we'll add data when required.
                            mergedInterval.Values[sourceSite.DestinationArray[i]] += interval.Values[sourceValueIndex];
                        }
                        sourceValueIndex++;
                    }
                    foreach (var study in fileToProcess.Studies)
                    {
                        var startIndex = startingIndices[fileToProcess.Studies.IndexOf(study)];
                        // ProcessStudy returns how many source values the study took, which moves
                        // the read position on to the next study's block.
                        sourceValueIndex += ProcessStudy(fileToProcess, interval, sourceSite, mergedInterval,
                            sourceValueIndex, study, startIndex);
                    }
                    // An interval taken from mergedFile.Data is already present and is not added a
                    // second time.
                    if (!mergedFile.Data.Contains(mergedInterval))
                    {
                        mergedFile.Data.Add(mergedInterval);
                    }
                }
            }
            // The merged file is announced once, then each input file is reported as consumed; the
            // set is removed from the pending dictionary only after both.
            OnMergedFileReady.Raise(this, new DataMergeEventArgs(mergedFile, MergeState.SuccessfulMergeOutput), true);
            if (OnFileProcessingComplete != null)
            {
                foreach (var processedFile in setToProcess.Files)
                {
                    OnFileProcessingComplete(this, new DataMergeEventArgs(processedFile, MergeState.SuccessfulMergeInput));
                }
            }
            _filesByDate.Remove(key);
        }


        private int[] GetFlowMapping(ADRSensorArrayType arrayType)
        {
            // Single-probe types give one flow per output array, e.g. 3 arrays give [0,1,2]; the
            // others give two flows per array mapped by i/2, e.g. [0,0,1,1,2,2].
            switch (arrayType)
            {
                case ADRSensorArrayType.S4000:
                case ADRSensorArrayType.K3000:
                case ADRSensorArrayType.AcufloPointVelocity:
                case ADRSensorArrayType.S4000V50:
                    // single probe arrays have one flow index
                    int[] result = new int[_outputArrays];
                    for (var i = 0; i < result.Length; i++)
                    {
                        result[i] = i;
                    }
                    return result;
                default:
                    // all standard ADR arrays have an upstream and a downstream flow
                    var flowMapping = new int[_outputArrays * 2];
                    for (var i = 0; i < flowMapping.Length; i++)
                    {
                        flowMapping[i] = i/2;
                    }
                    return flowMapping;
            }
        }

        /// <summary>
        /// Walks the study's three headings with heading 2 outermost and heading 0 innermost,
        /// reading source values in order from sourceIndex. The destination offset is h0 + h1*len0
        /// + h2*len0*len1, with ByChannel positions translated through the source's channel
        /// mapping; e.g. len0 = 4, len1 = 3, h0 = 2, h1 = 1, h2 = 0 gives 2 + 4 = 6.
        /// </summary>
        private int ProcessStudy(AdrBinnedDataFile fileToProcess, BinnedDataInterval interval, SourceSite sourceSite,
            BinnedDataInterval mergedInterval, int sourceIndex, BinnedStudy study, int destinationIndexBase)
        {
            var valuesToAdd = 0;
            for (var i = 0; i < GetHeadingIterations(study.Headings[2]); i++)
            {
                var destinationIndexForHeader = GetDestinationIndexForHeader(i, sourceSite, study.Headings[2]);
                for (var j = 0; j < GetHeadingIterations(study.Headings[1]); j++)
                {
                    var destinationIndexForHeader1 = GetDestinationIndexForHeader(j, sourceSite, study.Headings[1]);

                    for (var k = 0; k < GetHeadingIterations(study.Headings[0]); k++)
                    {
                        var destinationIndexForHeader0 = GetDestinationIndexForHeader(k, sourceSite, study.Headings[0]);
                        // A channel mapped to -1 still takes its source value, so the read
                        // position stays in step while nothing is written.
                        if (destinationIndexForHeader0 < 0 || destinationIndexForHeader1 < 0 || destinationIndexForHeader < 0)
                        {
                            valuesToAdd++;
                            continue;
                        }
                        // The multipliers use the merged study's heading lengths, and only
                        // positive outer indices add an offset.
                        if (destinationIndexForHeader1 > 0)
                        {
                            destinationIndexForHeader0 += destinationIndexForHeader1 *
                                                          GetMergedHeadingLength(study.Headings[0]);
                        }

                        if (destinationIndexForHeader > 0)
                        {
                            destinationIndexForHeader0 += destinationIndexForHeader*
                                                          (GetMergedHeadingLength(study.Headings[0])*
                                                           GetMergedHeadingLength(study.Headings[1]));
                        }
                        // now we can set the data...
                        var data = interval.Values[sourceIndex + valuesToAdd++];
                        // A destination outside the merged interval is logged with its study and
                        // offsets, the value is dropped, and the merge goes on.
                        try
                        {
                            mergedInterval.Values[destinationIndexBase + destinationIndexForHeader0] = data;
                        }
                        catch (IndexOutOfRangeException exception)
                        {
                            _logger.Error(string.Format(CultureInfo.CurrentCulture, "Study = {2}, DestinationIndexBase = {0}, destination = {1}", destinationIndexBase, destinationIndexForHeader0, fileToProcess.Studies.IndexOf(study)), exception);
                        }
                    }
                }
            }
            // Counts every source value visited, written or skipped, so the caller's read position
            // moves on by this study's whole block.
            return valuesToAdd;
        }

        private int SetLimitsForHeading(BinnedStudy mergedStudy, BinnedStudy study, int valuesThisStudy, int studyIndex)
        {
            // Channel headings are sized and limited by the output channel count; any other
            // heading keeps the source study's limits, and an empty one counts as one.
            if (study.Headings[studyIndex].Type == BinnedStudyHeadingType.ByChannel)
            {
                valuesThisStudy *= _outputChannels;
                mergedStudy.Headings[studyIndex].Limits = GetChannelLimits();
            }
            else
            {
                valuesThisStudy *= GetHeadingIterations(study.Headings[studyIndex]);
                mergedStudy.Headings[studyIndex].Limits = study.Headings[studyIndex].Limits;
            }
            return valuesThisStudy;
        }

        private int[] GetChannelLimits()
        {

            // Limits are 0..n-1 except the last, which is overwritten with a fixed value; at least
            // one output channel is needed, or index -1 throws.
            var channelLimits = new int[_outputChannels];
            // all but last one is "standard"
            for (var i = 0; i < _outputChannels; i++)
            {
                channelLimits[i] = i;
            }
            channelLimits[_outputChannels - 1] = BinHeadingInfo.CatchAllLimit;
            return channelLimits;
        }

        private int GetMergedHeadingLength(BinHeadingInfo heading)
        {
            return heading.Type == BinnedStudyHeadingType.ByChannel ? _outputChannels : GetHeadingIterations(heading);
        }

        private static int GetHeadingIterations(BinHeadingInfo heading)
        {
            // A heading with no limits still counts as one pass, so it neither zeroes a study's
            // size nor stops the nested loops.
            var result = heading.Limits.GetLength(0);
            if (result < 1)
            {
                result = 1;
            }
            return result;
        }

        private static int GetDestinationIndexForHeader(int index, SourceSite source, BinHeadingInfo heading)
        {
            // Only ByChannel headings go through the channel mapping; other headings keep their
            // own position.
            return (heading.Type == BinnedStudyHeadingType.ByChannel) ? source.DestinationChannel[index] : index;
        }

        /// <summary>
        /// <see cref="object.ToString()"/> 
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return string.Format(CultureInfo.CurrentCulture, Resources.VirtualSiteStringFormat, _mySiteId, _myStation);
        }

        /// <summary>
        /// Appends a source site.
        /// </summary>
        /// <remarks>Updates paramter so it is consistent with the new site</remarks>
        /// <param name="site">The site.</param>
        public void AppendSourceSite(SourceSite site)
        {

            ValidateParameter.IsNotNull(() => site, Resources.NullSiteNotAllowed);
            // First, if it is the first site we need to get the site and site ID
            if (string.Equals(_mySiteId.Value, DefaultSiteId, StringComparison.Ordinal))
            {
                _mySiteId.Value = site.SiteId;
            }
            if (string.Equals(_myStation.Value, DefaultStationId, StringComparison.Ordinal))
            {
                _myStation.Value = site.StationNumber;
            }

            // Now, update any arrays to be after the ones we're already getting, if they are used.
            for (var i = 0; i < site.DestinationArray.Length; i++)
            {
                if (site.DestinationArray[i] < 0) continue;
                site.DestinationArray[i] += _outputArrays;
            }
            // The total grows by the whole mapping length, unused entries included, so 4 existing
            // arrays plus a 3-entry mapping gives 7.
            _outputArrays += site.DestinationArray.Length;

            // Now, update any channels to be after the ones we're already getting, if they are used.
            for (var i = 0; i < site.DestinationChannel.Length; i++)
            {
                if (site.DestinationChannel[i] < 0) continue;
                site.DestinationChannel[i] += _outputChannels;
            }
            _outputChannels += site.DestinationChannel.Length;

            // lastly, append it to the source list.
            _sourceSites.Add(site);
            _logger.DebugFormat("Appended source site - Site ID {0}, Station {1}. There are now {2} source sites.", site.SiteId, site.StationNumber, _sourceSites.Count);
        }

        #endregion Methods

    }
}
