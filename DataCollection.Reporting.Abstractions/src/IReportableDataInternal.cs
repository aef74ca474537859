using System;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// Reportable data whose time span the data-file extensions widen as they add files to it.
    /// </summary>
    public interface IReportableDataInternal : IReportableData
    {
        new DateTime Start { get; set; }

        new DateTime End { get; set; }
    }
}
