using System.IO;
using Tormera.Common;

namespace Tormera.Devices.DataCollection.ADR;

/// <summary>
/// A loaded recorder data file that can be written back and can describe itself to a context.
/// </summary>
public interface IDataFile
{
    bool Write(Stream output);

    /// <summary>Puts the file's identifying values (file name, site, station, start, type) into the context.</summary>
    void PopulateContextFromFile(IContext context);
}
