/*
 * Provides placeholder tasks for commands a device does not support, plus a factory that registers
 * them by interface. Each task derives from NullTaskBase, whose Execute sets the task's TaskInfo
 * to Failed with a not-supported text instead of contacting a device. Properties only hold what
 * callers assign, and the events declared here are not raised by these classes. NullTasks maps
 * each task interface to a lambda that builds a new instance, including the upload and
 * vehicle-monitor tasks defined alongside. NullGetDeviceStatusTask hides Execute with a logging
 * version.
 */
using Microsoft.Extensions.Logging;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Communications.Tasks;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Sabre;
using System;
using System.Collections.Generic;
using System.Threading;

namespace Tormera.Devices.DataCollection.Tasks;

internal class NullAdrGetObjectTask : NullTaskBase, IAdrGetObjectTask
{
    public ITormeraCommand ParentProtocolTask { get; set; }
    public IAdrObject Setting { get; set; }
    public bool OperationNotSupported => true;
}

internal class NullChangeAttributeTask : NullTaskBase, IChangeAttributeTask
{
    public IList<FileAttributeEntry> FilesToChange { get; set; }
    public event FileAttributeChangeEventHandler OnFileAttributes;
    public event EventHandler OnFileAttributesComplete;

    /// <summary>
    /// Starts with an empty list so callers can add entries at once; the close and delete tasks'
    /// lists start null instead.
    /// </summary>
    public NullChangeAttributeTask()
    {
        FilesToChange = new List<FileAttributeEntry>();
    }
}

internal class NullCloseConnectionTask : NullTaskBase, ICloseConnectionTask
{
    public bool ForceClose { get; set; }
}

internal class NullCloseFileTask : NullTaskBase, ICloseFileTask
{
    public IList<IDirectoryEntryEventArgs> FilesToClose { get; set; }
    public event EventHandler<IDirectoryEntryEventArgs> OnFileClosed;
    public event EventHandler OnFileCloseComplete;
}

internal class NullCurrentFilesTask : NullTaskBase, ICurrentFilesTask
{
    public FileTypeFlag SelectedFileTypes { get; set; }
    public event EventHandler<DirectoryEntryBaseEventArgs> OnDirectoryEntry;
    public event CurrentFileRequestFailEventHandler OnFailToGetCurrentFile;
}

internal class NullDeleteFileTask : NullTaskBase, IDeleteFileTask
{
    public IList<IDirectoryEntryEventArgs> FilesToDelete { get; set; }
    public event FileDeletedEventHandler OnFileDeleted;
    public event EventHandler OnFilesDeleteComplete;
}

internal sealed class NullDirectoryListTask : NullTaskBase, IDirectoryListTask
{
    public event EventHandler OnEndOfDirectory;
    public event EventHandler<DirectoryEntryBaseEventArgs> OnDirectoryEntry;
    public FileTypeFlag SelectedFileTypes { get; set; }
    public FileAttributeFlag SelectedFileAttributes { get; set; }
}

internal class NullGetBasicConfigurationTask : NullTaskBase, IGetBasicConfiguration
{
    public event EventHandler<ProgressEventArgs> OnProgressUpdate;
    /// <summary>
    /// Always null, since no configuration is read.
    /// </summary>
    public object Settings => null;
}

internal class NullGetConfigurationTask : NullTaskBase, IGetConfiguration
{
    public event EventHandler<ProgressEventArgs> OnProgressUpdate;
    public object Settings => null;
}

internal class NullGetDeviceStatusTask : NullTaskBase, IGetDeviceStatusTask
{
    /// <summary>
    /// Each instance gets its own logger from the shared logging setup.
    /// </summary>
    private readonly Microsoft.Extensions.Logging.ILogger _logger = Core.Logging.GetLogger(typeof(NullGetDeviceStatusTask));
    /// <summary>
    /// The default DeviceStatus value, whatever fields a real query would fill.
    /// </summary>
    public DeviceStatus DeviceStatus => default;

    /// <summary>
    /// Hides NullTaskBase.Execute rather than overriding it. When this method runs, it logs at
    /// debug level and leaves Info untouched, so Status is not set to Failed. A call through a
    /// NullTaskBase reference still runs the base version.
    /// </summary>
    public new void Execute(object parameter)
    {
        _logger.LogDebug("This device does not support the GetDeviceStatus operation.");
    }
}

internal class NullGetFirmwareVersionTask : NullTaskBase, IGetFirmwareVersion
{
    /// <summary>
    /// A resource text marking the feature unsupported, not a version number.
    /// </summary>
    public string FirmwareVersion => Properties.Resources.NullGetFirmwareVersionTask_FirmwareVersion_NotSupported;
}

internal class NullGetTimeTask : NullTaskBase, IGetTimeTask
{
    /// <summary>
    /// DateTime.MinValue stands for "no time read".
    /// </summary>
    public DateTime Time => DateTime.MinValue;
}

internal class NullMultipleFileDownloadTask : NullTaskBase, IMultipleFileDownloadTask
{
    public event FileOperationEventHandler BeforeFileDownloaded;
    public event EventHandler<IFileDownloadEventArgs> OnFileDownloaded;
    public event InvalidFileEventHandler OnFileInvalid;
    public List<IDirectoryEntryEventArgs> Files { get; set; }
    public event EventHandler<ProgressEventArgs> OnProgressUpdate;
}

internal class NullSabreScreenAndKeyboardTask : NullTaskBase, ISabreScreenAndKeyboardTask
{
    public event EventHandler<SabreUiEventArgs> SabreUiLineUpdate;
    public event EventHandler<SabreCursorEventArgs> SabreUiCursorUpdate;
    public event EventHandler<CommunicationEventArgs> OnUiOff;
    /// <summary>
    /// Keys and interface start or stop requests are accepted and discarded.
    /// </summary>
    public void SendKey(char expectedCharacter, ShiftState shift = ShiftState.None) { }
    public void StartInterface() { }
    public void StopInterface() { }
}

internal class NullSendBasicConfigurationTask : NullTaskBase, ISendBasicConfiguration
{
    public event EventHandler<ProgressEventArgs> OnProgressUpdate;
    public object Settings { get; set; }
    public bool ActivateAfterSending { get; set; }
}

internal class NullSendConfigurationTask : NullTaskBase, ISendConfiguration
{
    public event EventHandler<ProgressEventArgs> OnProgressUpdate;
    public object Settings { get; set; }
    public bool ActivateAfterSending { get; set; }
}

internal class NullSynchronizeTimeTask : NullTaskBase, ISynchronizeTimeTask
{
    /// <summary>
    /// Starts at TimeAdjustmentDenied, so a result read without running reports a denial; callers
    /// may overwrite it.
    /// </summary>
    internal NullSynchronizeTimeTask()
    {
        SynchronizationResult = TimeSynchronizationResult.TimeAdjustmentDenied;
    }

    public TimeSynchronizationResult SynchronizationResult { get; set; }
}

/// <summary>
/// Shared base giving every placeholder task the same failing Execute, an abort flag and disposal
/// of an assigned token source.
/// </summary>
internal abstract class NullTaskBase : IDisposable
{
    /// <summary>
    /// Creates the TaskInfo that Execute updates; because Info is settable, a caller may replace it
    /// or set it to null.
    /// </summary>
    protected NullTaskBase()
    {
        Info = new TaskInfo();
    }

    /// <summary>
    /// Ignores the parameters; when Info is null it returns without any effect.
    /// </summary>
    public void Execute(object commandParameters)
    {
        if (Info != null)
        {
            Info.StatusText = NullTaskResources.NotSupported;
            Info.Status = TaskStatus.Failed;
        }
    }

    /// <summary>
    /// Only sets the flag; no running work exists here to stop.
    /// </summary>
    public void RequestAbort()
    {
        AbortRequested = true;
    }

    public ITormeraCommand Parent { get; set; }
    public bool AbortRequested { get; private set; }
    public TaskInfo Info { get; set; }
    /// <summary>
    /// Never created here; Dispose releases whatever source a caller assigned and tolerates null.
    /// </summary>
    public CancellationTokenSource CancellationTokenSource { get; set; }

    public void Dispose()
    {
        CancellationTokenSource?.Dispose();
    }
}

/// <summary>
/// Each registration stores a delegate rather than an instance, so every invocation yields a fresh
/// task with its own TaskInfo.
/// </summary>
public class NullTasks : CommandFactory
{
    public NullTasks()
    {
        Add<IGetTimeTask>(() => new NullGetTimeTask());
        Add<ISynchronizeTimeTask>(() => new NullSynchronizeTimeTask());
        Add<ICloseFileTask>(() => new NullCloseFileTask());
        Add<IChangeAttributeTask>(() => new NullChangeAttributeTask());
        Add<ICurrentFilesTask>(() => new NullCurrentFilesTask());
        Add<IMultipleFileDownloadTask>(() => new NullMultipleFileDownloadTask());
        Add<IDataSettingsTask>(() => new NullDataSettingsTask());
        Add<IDirectoryListTask>(() => new NullDirectoryListTask());
        Add<ICloseConnectionTask>(() => new NullCloseConnectionTask());
        Add<ISendConfiguration>(() => new NullSendConfigurationTask());
        Add<ISendBasicConfiguration>(() => new NullSendBasicConfigurationTask());
        Add<IGetConfiguration>(() => new NullGetConfigurationTask());
        Add<IGetBasicConfiguration>(() => new NullGetBasicConfigurationTask());
        Add<IDeleteFileTask>(() => new NullDeleteFileTask());
        Add<IUploadFileTask>(() => new NullUploadFileTask());
        Add<IGetFirmwareVersion>(() => new NullGetFirmwareVersionTask());
        Add<IGetDeviceStatusTask>(() => new NullGetDeviceStatusTask());
        Add<ISabreScreenAndKeyboardTask>(() => new NullSabreScreenAndKeyboardTask());
        Add<IAdrGetObjectTask>(() => new NullAdrGetObjectTask());
        // Vehicle monitoring is registered like the command tasks, with a placeholder that ignores
        // start and stop requests.
        Add<IVehicleMonitor>(() => new NullVehicleMonitorTask());
    }
}
