/*
 * Handler type for ICurrentFilesTask.OnFailToGetCurrentFile, naming the file type that failed.
 */
namespace Tormera.Devices.DataCollection.Tasks
{
    public delegate void CurrentFileRequestFailEventHandler(object sender,
        Devices.DataCollection.Common.FileTypeFlag typeOfFile);
}
