using System;
using System.Collections.Generic;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Binned;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// Binned (interval) data of one study made ready for a report.
    /// </summary>
    public interface IReportableBinnedData : IReportableData
    {
        TimeSpan MainInterval { get; }

        IList<DataPoint> Data { get; }

        IList<ReportableBinnedDataRow> DataRows { get; }

        IEnumerable<ADRSensorArrayType> SensorArray { get; }

        BinnedStudy Study { get; }
    }
}
