/*
 * Sets the report output formats and validation colors; each numbers from zero.
 */
using System.ComponentModel;

namespace Tormera.Devices.DataCollection.Reporting;

[DefaultValue(ReportOutputFormat.PortableDocument)]
public enum ReportOutputFormat : int
{
    Excel,
    Text,
    PortableDocument,
    Word,
    /// <summary>
    /// Pdf shares the value 2, so both names compare equal.
    /// </summary>
    Pdf = PortableDocument
}

public enum ValidationColors : int
{
    LightGreen,
    Tomato,
    LightBlue,
    LightGray
}
