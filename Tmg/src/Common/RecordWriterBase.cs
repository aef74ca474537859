using System.Collections.Generic;
using DorriVia;
using Tormera.Common.IO;

namespace Tmg.Common
{
    /// <summary>
    /// A mechanism to store and write data that appends for a given location.
    /// </summary>
    /// <typeparam name="TRecordType"></typeparam>
    public abstract class RecordWriterBase<TRecordType> where TRecordType : SummarizedRecordBase
    {
        private readonly IDataPersistence _persistUsing;
        private readonly IDictionary<string, TRecordType> _records = new SortedDictionary<string, TRecordType>();

        protected RecordWriterBase(IDataPersistence persistence)
        {
            _persistUsing = persistence;
        }

        public void Add(TRecordType record)
        {
            _records[record.Key] = record;
        }

        public void Write(IWriter writer)
        {
            WriterCommon common = null;
            foreach (var record in _records.Values)
            {
                if (common == null || common.Site != record.Site)
                {
                    common = new WriterCommon(record.Site, _persistUsing);
                }

                if (OutputThisRecord(common, record))
                {
                    AppendLineForRecord(common, record, writer);
                }
            }

            _records.Clear();
        }

        /// <summary>
        /// Call to write the output line using the param <code>writer</code>.
        /// </summary>
        /// <param name="common">Collection of information about the location</param>
        /// <param name="record">Combind collection from all the arrays for this site</param>
        /// <param name="writer">Where we're saving the data</param>
        protected abstract void AppendLineForRecord(WriterCommon common, TRecordType record, IWriter writer);

        protected abstract bool OutputThisRecord(WriterCommon common, TRecordType record);
    }
}
