using System;
using System.Collections.Generic;
using System.Linq;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// Class CompatibleBinnedData.
    /// </summary>
    public class CompatibleBinnedData
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CompatibleBinnedData"/> class.
        /// </summary>
        public CompatibleBinnedData()
        {
            FileCollections = new SortedDictionary<DateTime, ContiguousBinnedDataFileCollection>();
        }

        /// <summary>
        /// Gets the file collections.
        /// </summary>
        /// <value>The file collections.</value>
        public SortedDictionary<DateTime, ContiguousBinnedDataFileCollection> FileCollections { get; }

        /// <summary>
        /// Gets the contiguous chunk count.
        /// </summary>
        /// <value>Then contiguous chunk count.</value>
        public int ContiguousChunkCount => FileCollections.Count;

        /// <summary>
        /// Gets the study details.
        /// </summary>
        /// <value>The details.</value>
        public BinnedStudyCollection StudyDetails { get; private set; }

        /// <summary>
        /// Gets the study compatibility key.
        /// </summary>
        /// <value>The study compatibility key.</value>
        public string StudyCompatibilityKey { get; private set; }

        /// <summary>
        /// Adds the specified ADR binned data file.
        /// </summary>
        /// <param name="adrBinnedDataFile">The ADR binned data file.</param>
        /// <exception cref="ArgumentException">
        /// The study compatibility key of the file you are trying to add does not match that of the files already in the collection.
        /// </exception>
        public void Add(AdrBinnedDataFile adrBinnedDataFile)
        {
            if (string.IsNullOrEmpty(StudyCompatibilityKey))
            {
                StudyCompatibilityKey = adrBinnedDataFile.StudyCompatibilityKey;
                StudyDetails = adrBinnedDataFile.Studies;
            }

            if (StudyCompatibilityKey != adrBinnedDataFile.StudyCompatibilityKey)
            {
                throw new ArgumentException("The study compatibility key of the file you are trying to add does not match that of the files already in the collection.", nameof(adrBinnedDataFile));
            }

            var collection = FileCollections.Values.FirstOrDefault(p => p.IsContiguousWith(adrBinnedDataFile));
            if (collection != null)
            {
                var key = collection.Earliest;
                collection.Add(adrBinnedDataFile);
                if (collection.Earliest != key)
                {
                    FileCollections.Remove(key);
                    FileCollections.Add(collection.Earliest, collection);
                }
                
                MergeCollectionsIfPossible();
                return;
            }

            var fileKey = adrBinnedDataFile.ActualStarted;
            if (FileCollections.TryGetValue(fileKey, out collection))
            {
                var existing = collection.First;
                if (adrBinnedDataFile.ActualFinished > existing.ActualFinished)
                {
                    collection.UpdateWith(adrBinnedDataFile);
                }

                MergeCollectionsIfPossible();
                return;
            }
 
            collection = new ContiguousBinnedDataFileCollection
                             {
                                 adrBinnedDataFile
                             };
            FileCollections.Add(collection.Earliest, collection);
        }

        private void MergeCollectionsIfPossible()
        {
            ContiguousBinnedDataFileCollection previous = null;
            foreach (var collection in FileCollections.Values.ToList())
            {
                if (previous != null && previous.MostRecent.AddMilliseconds(1) == collection.Earliest)
                {
                    foreach (var file in collection)
                    {
                        previous.Add(file);
                    }
                    
                    FileCollections.Remove(collection.Earliest);
                }
                else
                {
                    previous = collection;
                }
            }
        }
    }
}
