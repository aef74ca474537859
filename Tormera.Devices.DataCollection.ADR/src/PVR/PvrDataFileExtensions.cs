/*
 * Writes the file object's ToString text, plus a newline, to saveAs, creating the file or
 * overwriting an existing one.
 */
namespace Tormera.Devices.DataCollection.ADR.PVR;
using System.IO;

public static class PvrDataFileExtensions
{
    public static void SaveToText(this PvrDataFile pvrFile, string saveAs)
    {
                 using var stream = new StreamWriter(new FileStream(saveAs, FileMode.Create, FileAccess.Write));
                stream.WriteLine(pvrFile.ToString());
                stream.Flush();
    }
}
