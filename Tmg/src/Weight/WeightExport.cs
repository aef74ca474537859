/*
 * Turns PVR data files into weight export output. Convert passes each record that is valid for the
 * current Site to a single WeightRecordWriter. WriteTo later writes everything collected so far to
 * an IWriter. Because of this, Site should be set before Convert runs, and several files can be
 * gathered before one write.
 */
using System.IO;
using Tormera.Common.IO;
using Tormera.Communications;
using Tormera.Core;
using DorriVia;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tmg.Common;

namespace Tmg.Weight
{
    public class WeightExport : ITmgExport, IConversionProcess<PvrDataFile, bool>
    {
        private readonly IDataPersistence _dataPersistence;
        private readonly WeightRecordWriter _writer;

        public WeightExport(IDataPersistence persistUsing)
        {
            _dataPersistence = persistUsing;
            _writer = new WeightRecordWriter(_dataPersistence);
        }

        public ITmgStationDetails Station { get; set; }

        public ISite Site { get; set; }

        public string ExportFilenameFormat
        {
            // Arguments {0} and {1} are placed first, followed by the two-digit month and the
            // four-digit year, both taken from argument {2}. The file extension is .wgt.
            get {return "{0}{1}{2:MM}{2:yyyy}.wgt"; }
        }

        public bool AppendsToExisting
        {
            get { return true; }
        }

        public void ReadFrom(TextReader reader)
        {
        }

        public void WriteTo(IWriter writer)
        {
            _writer.WriteTo(writer);
        }

        public string LocalizedExportName => Properties.Resources.WeightExport_LocalizedExportName;

        public bool Convert(PvrDataFile source)
        {
            // Records are filtered against Site, so a null or wrong Site changes which records
            // reach the writer.
            foreach (var record in source.ValidRecordsForTmgExport(Site))
            {
                _writer.Add(record);
            }
            // Returns true whatever was added, including when no records qualify.
            return true;
        }
    }
}
