using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using log4net;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Properties;
using Tormera.Devices.DataCollection.Tasks;
using Resource = Tormera.Devices.DataCollection.Common.Resource;
using TaskStatus = Tormera.Common.TaskStatus;

namespace Tormera.Devices.DataCollection.ADR6000;

/// <summary>
/// Task to download multiple data files from an LM device or more specifically a ADR6000 device.
/// </summary>
public class Adr6000MultipleFileDownloadTask : TaskBase, IMultipleFileDownloadTask
{
    ///<summary>
    ///Event that allows file to be re-named or skipped prior to download.
    ///</summary>
    public event FileOperationEventHandler BeforeFileDownloaded;

    /// <summary>This event will be raised each time a file has been downloaded.</summary>
    public event EventHandler<IFileDownloadEventArgs> OnFileDownloaded;

    /// <summary>Raised when a requested file was invalid, empty or no data was received.</summary>
    public event InvalidFileEventHandler OnFileInvalid;

    /// <summary>* List of Files potentially available for download.</summary>
    public List<IDirectoryEntryEventArgs> Files { get; set; }

    private int _currentFile;

    /// <summary>
    /// This event will be raised when progress has occurred in a task execution.
    /// </summary>
    public event EventHandler<ProgressEventArgs> OnProgressUpdate;
    private readonly ILog _logger = LogManager.GetLogger(typeof(Adr6000MultipleFileDownloadTask));
    private readonly Adr6000Device _myDevice;
    private readonly INewHttpTransfer _connection;
    private DateTime _lastFileCollectedTime;

    /// <summary>
    /// Creates a new instance of the multiple file download task.
    /// </summary>
    /// <param name="device">backing instance of LM device that all IDataTasks are derived from.</param>
    /// <param name="getNewHttpTransfer">Communications connection used to send/receive data from an LM device.</param>
    public Adr6000MultipleFileDownloadTask(Adr6000Device device, INewHttpTransfer getNewHttpTransfer)
    {
        _myDevice = device;
        _connection = getNewHttpTransfer;
        _lastFileCollectedTime = _myDevice.CollectFilesSince;
    }

    ///<summary>
    /// Gets the files for the directory specified.  If the directory has been set then the file list is empty otherwise the files in the directory will be downloaded.
    ///</summary>
    ///<param name="commandParameters">Parameters associated with the task.</param>
    protected override void InternalTrigger(object commandParameters)
    {
        var successful = true;

        if (Files != null)
        {
            _currentFile = 0;
            foreach (var fileEventArg in Files.OfType<Adr6000DirectoryEntryEventArgs>())
            {
                if (AbortRequested)
                {
                    successful = false;
                    break;
                }
                RaiseProgressUpdate(fileEventArg.FileName, false);
                _currentFile++;
                Info.StatusText = string.Format(CultureInfo.CurrentCulture, Properties.Resources.Downloading, fileEventArg.FileName);

                fileEventArg.IsDownloadable = true;

                if (Parent != null)
                {
                    //Note: When Parent was null on NotifyInvalid it would cause an exception 
                    //  and fail the overall download.
                    if (Parent.AbortRequested)
                    {
                        _logger.DebugFormat("Parent task ({0}) requested abort.", Parent.GetType().FullName);
                        RequestAbort();
                    }
                }

                if (AbortRequested == false)
                {
                    DoDownload(_connection, fileEventArg, CancellationTokenSource.Token).Wait();
                }

                if (AbortRequested == false)
                {
                    RaiseProgressUpdate(fileEventArg.FileName, true);
                    
                    //Thread and device variables are unaware of each other, hence the extra check
                    if (fileEventArg.FileTimeStamp > _lastFileCollectedTime)
                    {
                        _lastFileCollectedTime = fileEventArg.FileTimeStamp;
                        _myDevice.CollectFilesSince = fileEventArg.FileTimeStamp;
                    }
                }
                else
                {
                    successful = false;
                    break;
                }
            }
            if (successful)
            {
                Info.Status = TaskStatus.Complete;
                Info.StatusText = Resource.DOWNLOAD_SUCCESS;
            }
            else
            {
                Info.Status = TaskStatus.Error;
                Info.StatusText = AbortRequested ? Resource.TASK_ABORTED : Resource.DOWNLOAD_FAIL;
            }
        }

        Thread.Sleep(200);
        RaiseProgressUpdate(this, ProgressEventArgs.Empty);
    }
    
    ///<summary>
    /// Called when a timeout occurs for a message.
    ///</summary>
    protected override void OnMessageTimeout()
    {
    }

    private async Task DoDownload(INewHttpTransfer connection, Adr6000DirectoryEntryEventArgs file, CancellationToken cancellationToken)
    {
        if (file.IsDownloadable)
        {
            BeforeFileDownloaded?.Invoke(this, file);

            var relativeUrl = "/data" + file.UniqueKey;
            var totalBytesRead = 0;
            var data = new MemoryStream();
            try
            {
                Info.Description = string.Format(CultureInfo.CurrentCulture, Properties.Resources.Downloading, file.FileName);
                using var response = await connection.GetRelativeUrlByHttpAsync(relativeUrl, cancellationToken);
                if (response.IsSuccessStatusCode)
                {
                    var bytesToDownload = Convert.ToInt32(response.Content.Headers.ContentLength ?? -1);
                    await using var stream = await response.Content.ReadAsStreamAsync(cancellationToken);

                    var downloadBuffer = new Memory<byte>(new byte[4096]);
                    int bytesRead;
                    while ((bytesRead = await stream.ReadAsync(downloadBuffer, cancellationToken).ConfigureAwait(false)) > 0)
                    {
                        await data.WriteAsync(downloadBuffer[..bytesRead], cancellationToken).ConfigureAwait(false);
                        totalBytesRead += bytesRead;

                        var level2Message = string.Format(CultureInfo.CurrentCulture, Properties.Resources.Downloading, file.FileName);
                        RaiseProgressUpdate(this, new ProgressEventArgs(level2Message, bytesToDownload, totalBytesRead, ProgressLevel.LevelTwo));
                    }
                }
            }
            catch (TaskCanceledException)
            {
                _logger.Debug("Download cancelled by user.");
            }
            catch (Exception e)
            {
                _logger.Error(string.Format(CultureInfo.CurrentCulture, "Caught exception attempting to retrieve data from {0}", relativeUrl), e);
                throw;
            }

            if (cancellationToken.IsCancellationRequested == false)
            {
                if (totalBytesRead > 0)
                {
                    if (OnFileDownloaded != null)
                    {
                        var args = new Adr6000FileDownloadEventArgs(file.UniqueKey, file.FileName, file.FileType, data)
                        {
                            IsDownloadable = file.IsDownloadable
                        };
                        try
                        {
                            data.Seek(0, SeekOrigin.Begin);
                            OnFileDownloaded(this, args);
                        }
                        catch (Exception e)
                        {
                            _logger.Error("Caught exception from OnFileDownloaded event handler.", e);
                            throw;
                        }
                    }
                }
                else
                {
                    _logger.Debug("No data was returned. No file will be generated.");
                    OnFileInvalid?.Invoke(this, InvalidFileReason.Unknown, file);
                }
            }
            else
            {
                RequestAbort();
                RaiseProgressUpdate(this, ProgressEventArgs.Empty);
                RaiseProgressUpdate(this, ProgressEventArgs.EmptyLevelTwo);
            }
        }
    }

    private void RaiseProgressUpdate(string fileName, bool isComplete)
    {
        // Log message progress
        var level1Message = string.Format(CultureInfo.CurrentCulture, Resources.DownloadFileProgress, _currentFile + (isComplete ? 0 : 1), Files.Count);
        RaiseProgressUpdate(this, new ProgressEventArgs(level1Message, Files.Count, _currentFile, ProgressLevel.LevelOne));

        // 0 of 8 Downloading Data/CurrentDaily/0520604J/00000067
        if (!isComplete)
        {
            var level2Message = string.Format(CultureInfo.CurrentCulture, Resources.Downloading, fileName);
            RaiseProgressUpdate(this, new ProgressEventArgs(level2Message, 1, 0, ProgressLevel.LevelTwo));
        }
    }

    //Re-define PRogressUpdater
    private void RaiseProgressUpdate(object sender, ProgressEventArgs args)
    {
        OnProgressUpdate?.Invoke(sender, args);
    }
}
