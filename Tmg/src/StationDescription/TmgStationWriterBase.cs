/*
 * Holds station description lines in a sorted dictionary keyed by station identity. Lines read
 * from an existing file and lines built for sites share that store. Write puts them out in key
 * order.
 */
using System.Collections.Generic;
using System.IO;
using Microsoft.Extensions.Logging;
using Tormera.Common.IO;
using Tormera.Communications;
using Tormera.Core;
using DorriVia;

namespace Tmg.StationDescription
{
    public abstract class TmgStationWriterBase
    {
        /// <summary>
        /// A sorted dictionary keeps the output ordered by key, and a new line with the same key
        /// replaces the older one.
        /// </summary>
        protected SortedDictionary<string, string> StationDetails { get; } = new SortedDictionary<string, string>();
        protected IDataPersistence PersistUsing { get; }
        protected ILogger Logger { get; }

        protected TmgStationWriterBase(IDataPersistence persistUsing)
        {
            PersistUsing = persistUsing;
            Logger = Logging.GetLogger(GetType());
        }

        /// <summary>
        /// Clears the store after flushing, so each collected line is written only once.
        /// </summary>
        internal void Write(IWriter writer)
        {
            foreach (var text in StationDetails.Values)
            {
                writer.WriteLine(text);
            }
            writer.Flush();
            StationDetails.Clear();
        }

        public abstract void AddDetailsFor(IDevice device, ISite site, int year);

        protected abstract void ProcessReadLine(string line);

        public void Read(TextReader reader)
        {
            // Reading stops at the end of the input or at the first empty line, so any lines after
            // a blank line are ignored.
            for (string line = reader.ReadLine(); !string.IsNullOrEmpty(line); line = reader.ReadLine())
            {
                ProcessReadLine(line);
            }
        }
    }
}
