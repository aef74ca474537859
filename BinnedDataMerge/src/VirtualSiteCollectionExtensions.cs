/*
 * Saves virtual sites as flattened CSV records and builds VirtualSite instances back from them.
 * Each site is converted through ToFlattenedVirtualSite before writing and through
 * PopulatedFromFlattenedSite after reading. Both directions share one CsvHelper configuration with
 * invariant culture and comment lines allowed, so files are culture-independent. LoadFromCsv
 * replaces a collection's contents with the lazily read sites.
 */
using CsvHelper;
using CsvHelper.Configuration;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace Telnetix.Device.DataCollection
{

    /// <summary>
    /// Extension methods for CSV I/O support for the VirtualSiteCollection
    /// </summary>
    public static class VirtualSiteCollectionExtensions
    {
        /// <summary>
        /// Saves the virtual site collection to CSV
        /// </summary>
        /// <param name="virtualSiteCollection">The virtual site collection from which to save.</param>
        /// <param name="outputStream">The output stream.</param>
        public static void SaveToCsv(this IEnumerable<IVirtualSite> virtualSiteCollection, Stream outputStream)
        {
            // Disposing the StreamWriter also disposes the caller's stream, so the stream cannot
            // be used after saving.
            using (var streamWriter = new StreamWriter(outputStream))
            {
                // Passing false for leaveOpen lets the CsvWriter dispose the StreamWriter, which
                // flushes the records before the stream closes.
                using (var helper = new CsvWriter(streamWriter, GetCsvConfiguration(), false))
                {
                    helper.WriteRecords(virtualSiteCollection.Select(s => s.ToFlattenedVirtualSite()));
                }
            }
        }

        private static CsvConfiguration GetCsvConfiguration()
        {
            // Invariant culture keeps numbers culture-independent between save and load;
            // AllowComments lets hand-edited files hold comment lines.
            return new CsvConfiguration(System.Globalization.CultureInfo.InvariantCulture) { AllowComments = true };
        }

        /// <summary>
        /// Loads the virtual site collection from a CSV
        /// </summary>
        /// <param name="virtualSiteCollection">The virtual site collection.</param>
        /// <param name="inputStream">The input stream.</param>
        public static void LoadFromCsv(this VirtualSiteCollection virtualSiteCollection, Stream inputStream)
        {
            if (virtualSiteCollection == null) throw new ArgumentNullException(nameof(virtualSiteCollection), "Cannot populate a null VirtualSiteCollection.");
            // The collection is emptied before the first record is read, so a failure partway
            // leaves only the sites read so far.
            virtualSiteCollection.Clear();
            foreach (var newVirtualSite in ReadVirtualSites(inputStream))
            {
                virtualSiteCollection.Add(newVirtualSite);
            }
        }

        /// <summary>
        /// Reads the virtual sites from a CSV.
        /// </summary>
        /// <param name="inputStream">The input stream.</param>
        /// <returns></returns>
        public static IEnumerable<IVirtualSite> ReadVirtualSites(this Stream inputStream)
        {
            // As an iterator, nothing is read until enumeration begins; the reader and the
            // caller's stream are disposed when enumeration ends or the enumerator is disposed.
            using (var reader = new StreamReader(inputStream))
            {
                using (var helper = new CsvReader(reader, GetCsvConfiguration(), false))
                {
                    foreach (var flattenedVs in helper.GetRecords<FlattenedVirtualSite>())
                    {
                        // Every record gives a new VirtualSite filled from its flattened form, one
                        // at a time as the caller enumerates.
                        var newVirtualSite = new VirtualSite().PopulatedFromFlattenedSite(flattenedVs);
                        yield return newVirtualSite;
                    }
                }
            }
        }
    }
}
