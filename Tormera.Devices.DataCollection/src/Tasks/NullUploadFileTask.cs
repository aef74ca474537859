/*
 * Upload task for devices that cannot receive files; its properties only hold caller values, and
 * NullTaskBase execution marks it failed.
 */
using Tormera.Devices.DataCollection.Common;
using System.IO;

namespace Tormera.Devices.DataCollection.Tasks;

internal class NullUploadFileTask : NullTaskBase, IUploadFileTask
{
    public FileTypeFlag FileType { get; set; }
    public byte Media { get; set; }
    public string RemoteFileName { get; set; }
    public Stream LocalFileStream { get; set; }
}
