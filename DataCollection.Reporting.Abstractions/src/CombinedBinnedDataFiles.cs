/*
 * Groups ADR binned data files by site, station and study compatibility key into
 * CompatibleBinnedData sets, and tracks the earliest start and latest finish over all files. Files
 * is an observable collection whose CollectionChanged event drives the grouping. An Add folds each
 * new file into its set, while Remove or Reset rebuilds every set from the remaining files.
 * AddFile and Clear act only on that collection, so the grouping follows from the events.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using Tormera.Common;
using Tormera.Core;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Loaders;

namespace DataCollection.Reporting.Abstractions
{
    public class CombinedBinnedDataFiles : NotifyPropertyChangedBase
    {
        private ObservableCollection<AdrBinnedDataFile> _files;
        private DateTime _earliest;
        private DateTime _mostRecent;
        private readonly BinnedDataFileLoader _loader = new BinnedDataFileLoader();
        private readonly Dictionary<string, CompatibleBinnedData> _filesBeingProcessed = new Dictionary<string, CompatibleBinnedData>();

        public CombinedBinnedDataFiles()
        {
            _earliest = DateTime.MaxValue;
            _mostRecent = DateTime.MinValue;
            Files = new ObservableCollection<AdrBinnedDataFile>();
        }

        public void AddFile(string fileName)
        {
            // A file the loader cannot read is skipped with no error returned to the caller.
            if (!_loader.TryLoadFile(fileName, out var file)) return;
            AddFile(file);
        }

        public void AddFile(AdrBinnedDataFile file)
        {
            _files.Add(file);
        }

        /// <summary>
        /// Each access builds a new list from the current sets.
        /// </summary>
        public List<CompatibleBinnedData> CompatibleFileSets => _filesBeingProcessed.Values.ToList();

        public DateTime Earliest
        {
            get => _earliest;
            private set => SetField(ref _earliest, value);
        }

        public DateTime MostRecent
        {
            get => _mostRecent;
            private set => SetField(ref _mostRecent, value);
        }

        public ObservableCollection<AdrBinnedDataFile> Files
        {
            get => _files;
            // The handler moves from the old collection to the new one. Unsubscribing first keeps
            // a single handler even when the same instance is assigned again. A rebuild happens
            // only when SetField reports a change.
            set
            {
                if (_files != null)
                {
                    _files.CollectionChanged -= ProcessFileChanges;
                }

                if (SetField(ref _files, value))
                {
                    RegenerateCompatibleFileCollections();
                }

                if (_files != null)
                {
                    _files.CollectionChanged += ProcessFileChanges;
                }
            }
        }

        /// <summary>
        /// Total contiguous chunks summed over all compatible sets.
        /// </summary>
        public int ContiguousChunkCount => _filesBeingProcessed.Values.Aggregate(0, (i, v) => i + v.ContiguousChunkCount);

        private void RegenerateCompatibleFileCollections()
        {
            _filesBeingProcessed.Clear();
            Earliest = DateTime.MaxValue;
            MostRecent = DateTime.MinValue;

            foreach (var file in _files)
            {
                AddFileToCombinedDetails(file);
            }
        }

        private void ProcessFileChanges(object sender, NotifyCollectionChangedEventArgs e)
        {
            switch (e.Action)
            {
                case NotifyCollectionChangedAction.Add:
                    foreach (var file in e.NewItems.OfType<AdrBinnedDataFile>())
                    {
                        AddFileToCombinedDetails(file);
                    }
                    break;
                case NotifyCollectionChangedAction.Reset:
                case NotifyCollectionChangedAction.Remove:
                    RegenerateCompatibleFileCollections();
                    break;
                default:
                    // Replace and Move actions are not handled and raise NotSupportedException.
                    throw new NotSupportedException(string.Format(CultureInfo.CurrentCulture, "The operation {0} is not supported.", e.Action));
            }
        }

        private void AddFileToCombinedDetails(AdrBinnedDataFile adrBinnedDataFile)
        {
            // For example, key "12_3_K" groups files with SiteID 12, StationID 3 and compatibility
            // key K, so each set holds files of one compatibility key.
            var lookupKey = string.Format(CultureInfo.InvariantCulture, "{0}_{1}_{2}", adrBinnedDataFile.SiteID, adrBinnedDataFile.StationID, adrBinnedDataFile.StudyCompatibilityKey);

            var instance = _filesBeingProcessed.GetValueOrDefault(lookupKey, () => new CompatibleBinnedData(), true);
            instance.Add(adrBinnedDataFile);

            // The range only widens here; it shrinks only through the reset in
            // RegenerateCompatibleFileCollections.
            if (adrBinnedDataFile.ActualStarted < Earliest) Earliest = adrBinnedDataFile.ActualStarted;
            if (adrBinnedDataFile.ActualFinished > MostRecent) MostRecent = adrBinnedDataFile.ActualFinished;
        }

        public void Clear()
        {
            Earliest = DateTime.MaxValue;
            MostRecent = DateTime.MinValue;
            // Clearing raises Reset, which rebuilds the now empty sets and resets the range again.
            _files.Clear();
        }
    }
}
