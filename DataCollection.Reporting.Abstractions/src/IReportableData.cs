using System;
using System.Collections.Generic;
using Tormera.Communications;

namespace DataCollection.Reporting.Abstractions
{
    /// <summary>
    /// Data made ready for a report: the site it came from, its time span and the report's parameters.
    /// </summary>
    public interface IReportableData
    {
        ISite Site { get; }

        ReportParameterDictionary Parameters { get; }

        DateTime Start { get; }

        DateTime End { get; }

        bool IsCustomValidationAllowed { get; set; }

        List<IStudySummary> AssociatedStudySummaries { get; }
    }
}
