/*
 * Holds the files gathered under one key and admits only files whose headers match the first one
 * added, throwing IncompatibleDataException otherwise. The key is only stored and returned; it is
 * never checked against the files.
 */
using System;
using Tormera.Devices.DataCollection.ADR.Binned;
using Telnetix.Device.DataCollection.Properties;

namespace Telnetix.Device.DataCollection
{
    /// <summary>
    /// This class stores two files that will be merged together, and will contains methods
    /// to determine if enough data is present to determine how the merge will happen.
    /// </summary>
    public class MergeSet
    {
        #region Fields
        private readonly String _key;
        /// <summary>
        /// Uses the duplicate-aware collection, so re-adding the same recorder and start time keeps
        /// the copy with more intervals.
        /// </summary>
        private AdrBinnedDataFileCollection dataFiles;
        #endregion

        /// <summary>
        /// Basic constructor.
        /// </summary>
        public MergeSet(string key)
        {
            _key = key;
            dataFiles = new AdrBinnedDataFileCollection();
        }

        /// <summary>
        /// The file Key that identifies all the files in this merge set.
        /// </summary>
        public string Key
        {
            get { return _key; }
        }

        public void Add(AdrBinnedDataFile file)
        {
            // Ensure all the merge sets have identical headers. This means they come from the same
            // physical site, unit, channel, element, overlap, study, settings etc.
            if (dataFiles.Count > 0)
            {
                // Every accepted file matched the first, so checking against it alone keeps the
                // whole set consistent. An empty set accepts any file.
                if (!FilesAreCompatible(dataFiles[0], file))
                {
                    throw new IncompatibleDataException(Resources.IncompatibleData);
                }
            }

            // The collection may replace a stored duplicate with this file instead of appending
            // it.
            dataFiles.Add(file);
        }

        private static bool FilesAreCompatible(AdrBinnedDataFile file1, AdrBinnedDataFile file2)
        {
            // Main interval and study count must match before any heading is compared. For
            // example, a 15-minute file and a 5-minute file are rejected at once.
            bool ok = (file1.MainInterval == file2.MainInterval) && (file1.Studies.Count == file2.Studies.Count);

            if (ok)
            {
                int studyIndex = file1.Studies.Count;
                // Studies and their headings are walked from last to first by index. Each heading
                // is paired with the one at the same position in the second file, and the loops
                // stop at the first mismatch.
                while (ok && (--studyIndex >= 0))
                {
                    int headingIndex = file1.Studies[studyIndex].Headings.Count;
                    ok = (headingIndex == file2.Studies[studyIndex].Headings.Count);
                    while (ok && (--headingIndex >= 0))
                    {
                        var headingType = file1.Studies[studyIndex].Headings[headingIndex].Type;
                        if (headingType != file2.Studies[studyIndex].Headings[headingIndex].Type)
                        {
                            ok = false; //  the headings are different types, so they are not the same.
                        }

                        if (ok)
                        {
                            if (headingType != BinnedStudyHeadingType.TimeInterval)
                            {
                                // we need to check the headers further because no two intervals will be identical.
                                if (!file1.Studies[studyIndex].Headings[headingIndex].ToString().Equals(
                                    file2.Studies[studyIndex].Headings[headingIndex].ToString(),
                                    StringComparison.Ordinal))
                                {
                                    ok = false; //  all other headings must be identical to be able to combine.
                                }
                            }
                        }
                    }
                }
            }

            return ok;
        }

        /// <summary>
        /// The binned data files contained in the merge set.
        /// </summary>
        public AdrBinnedDataFileCollection Files {get { return dataFiles; }}
    }
}
