using System;
using System.Collections;
using System.Collections.Generic;
using log4net;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// Class ContiguousBinnedDataFileCollection.
    /// </summary>
    public class ContiguousBinnedDataFileCollection : IEnumerable<AdrBinnedDataFile>
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(ContiguousBinnedDataFileCollection));
        private readonly SortedDictionary<DateTime, AdrBinnedDataFile> _files = new SortedDictionary<DateTime, AdrBinnedDataFile>();

        /// <summary>
        /// Initializes a new instance of the <see cref="ContiguousBinnedDataFileCollection"/> class.
        /// </summary>
        public ContiguousBinnedDataFileCollection()
        {
            Earliest = DateTime.MaxValue;
            MostRecent = DateTime.MinValue;
        }

        /// <summary>
        /// Gets the earliest start time of the collection.
        /// </summary>
        /// <value>The earliest start time the collection contains.</value>
        public DateTime Earliest { get; private set; }

        /// <summary>
        /// Gets the most recent value in the collection.
        /// </summary>
        /// <value>The most recent finish time in the collection.</value>
        public DateTime MostRecent { get; private set; }

        /// <summary>
        /// Gets the first file.
        /// </summary>
        /// <value>The first file.</value>
        public AdrBinnedDataFile First { get; private set; }

        /// <summary>
        /// Gets the file count.
        /// </summary>
        /// <value>The file count.</value>
        public int FileCount => _files.Count;

        /// <summary>
        /// Determines whether the specified <paramref name="adrBinnedDataFile"/> is contiguous with.
        /// </summary>
        /// <param name="adrBinnedDataFile">The ADR binned data file.</param>
        /// <returns><c>true</c> if the specified <paramref name="adrBinnedDataFile"/> is contiguous with; otherwise, <c>false</c>.</returns>
        public bool IsContiguousWith(AdrBinnedDataFile adrBinnedDataFile)
        {
            return adrBinnedDataFile.ActualStarted == MostRecent.AddMilliseconds(1) ||
                   adrBinnedDataFile.ActualFinished.AddMilliseconds(1) == Earliest;
        }

        /// <summary>
        /// Adds the specified ADR binned data file.
        /// </summary>
        /// <param name="adrBinnedDataFile">The ADR binned data file.</param>
        /// <returns><c>true</c> if the file was accepted, <c>false</c> otherwise.</returns>
        public bool Add(AdrBinnedDataFile adrBinnedDataFile)
        {
            var isContiguousWith = _files.Count == 0 || IsContiguousWith(adrBinnedDataFile);
            if (isContiguousWith)
            {
                _files.Add(adrBinnedDataFile.ActualStarted, adrBinnedDataFile);
                if (Earliest > adrBinnedDataFile.ActualStarted)
                {
                    Earliest = adrBinnedDataFile.ActualStarted;
                    First = adrBinnedDataFile;
                }

                if (adrBinnedDataFile.ActualFinished > MostRecent)
                {
                    MostRecent = adrBinnedDataFile.ActualFinished;
                }
            }

            return isContiguousWith;
        }

        public void UpdateWith(AdrBinnedDataFile adrBinnedDataFile)
        {
            // If we have a file with a matching start time, we want the instance with the most recent finished time.
            var key = adrBinnedDataFile.ActualStarted;
            if (!_files.TryGetValue(key, out var value))
            {
                throw new InvalidOperationException("Cannot update a file that is not part of the collection.");
            }

            var wasFirst = value == First;

            if (adrBinnedDataFile.ActualFinished > value.ActualFinished)
            {
                _files[key] = adrBinnedDataFile;
                if (adrBinnedDataFile.ActualFinished > MostRecent)
                {
                    MostRecent = adrBinnedDataFile.ActualFinished;
                }

                if (wasFirst)
                {
                    First = adrBinnedDataFile;
                }
            }
            else
            {
                _logger.WarnFormat("The new file ({0}) does not contain more information than the existing ({1}) and will be ignored.", adrBinnedDataFile, value);
            }
        }

        /// <summary>
        /// Gets the enumerator.
        /// </summary>
        /// <returns>IEnumerator.</returns>
        /// <inheritdoc/>
        public IEnumerator<AdrBinnedDataFile> GetEnumerator()
        {
            return _files.Values.GetEnumerator();
        }

        /// <summary>
        /// Gets the enumerator.
        /// </summary>
        /// <returns>IEnumerator.</returns>
        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
