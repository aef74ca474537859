/*
 * Records the names of files it is asked to save without writing their streams, and raises Saved
 * for each downloaded file; FilesSaved holds the names in call order.
 */
using Tormera.Common;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;
using System;
using System.Collections.Generic;
using System.IO;

namespace Tormera.Devices.DataCollection.Stubs;

public class StubSaveFile : ISaveFile
{
    public event EventHandler<Tormera.Common.EventArgs<string>> Saved;

    public void SaveToFile(string fileName, MemoryStream file)
    {
        FilesSaved.Add(fileName);
    }

    public void SaveDownloadedFile(IFileDownloadEventArgs oFile)
    {
        SaveToFile(oFile.FileName, oFile.TheFile);
        // Raised after the name is added, so Saved handlers already find it in FilesSaved.
        Saved.Raise(this, GenericEventArgs.CreateFrom(oFile.FileName), true);
    }

    public List<string> FilesSaved { get; } = new List<string>();
}
