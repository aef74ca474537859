using System;
using System.IO;
using System.Net.Http;
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications;
using Tormera.Communications.Commands;
using Tormera.Communications.Tasks;
using Tormera.Devices.DataCollection.Properties;
using static Tormera.Devices.DataCollection.ADR6000.ADR6000Resources;

namespace Tormera.Devices.DataCollection.ADR6000;

/// <summary>
/// Task used to send a binned data configuration package to an LM device or more specifically to a ADR6000.
/// </summary>
internal class ADR6000SendConfigurationTask : TaskBase, ISendConfiguration
{
    /// <summary>
    /// Connection to an LM device
    /// </summary>
    private readonly INewHttpTransfer _connection;

    /// <summary>
    /// Instance of the ADR6000 configuration package being sent to the ADR6000
    /// </summary>
    private ADR6000ConfigurationPackage? _settings; 
    
    /// <summary>
    /// This event will be raised when progress has occurred in a task execution.
    /// </summary>
    public event EventHandler<ProgressEventArgs> OnProgressUpdate;

    /// <summary>
    /// Whether the configuration is activated right after it has been sent.
    /// </summary>
    private bool _activateAfterSending = true;

    /// <summary>
    /// Creates an instance of the ADR6000 send configuration task.
    /// </summary>
    /// <param name="connection">Connection to an ADR6000</param>
    public ADR6000SendConfigurationTask(INewHttpTransfer connection)
    {
        _connection = connection;
    }

    /// <summary>
    /// Gets or sets the settings for the task.  Type of settings are specific to each task type.
    /// </summary>
    public object? Settings
    {
        get => _settings;
        set
        {
            if (value is not ADR6000ConfigurationPackage settings)
                throw new ArgumentException(Adr6000ConfigurationPackageRequired, nameof(value));
            _settings = settings;
        }
    }

    /// <summary>
    /// After sending, if true, the settings will be immediately.  If false, the new settings will not take affect until instrument restart.
    /// </summary>
    public bool ActivateAfterSending
    {
        get => _activateAfterSending;
        set => _activateAfterSending = value;
    }

    /// <summary>
    /// Sends the configuration to the LM device.
    /// </summary>
    /// <param name="commandParameters">Parameters for the command</param>
    protected override void InternalTrigger(object commandParameters)
    {
        var deviceOperationCommandParameters = commandParameters as DeviceOperationCommandParameters;
        deviceOperationCommandParameters ??= new DeviceOperationCommandParameters();
        var taskProgress = ((DualProgressViewModel)deviceOperationCommandParameters.Progress).Secondary;

        if (_connection != null)
        {
            using var temporaryDirectory = new TemporaryDirectory();
            var uploadFileNameWithPath = Path.Combine(temporaryDirectory.Path, _settings.Filename);
            _settings.SaveTo(uploadFileNameWithPath);
            using var response = _connection.UploadFile("/configuration/pending", "file_name", uploadFileNameWithPath);
            if (!response.IsSuccessStatusCode)
            {
                Info.Status = TaskStatus.Error;
                Info.StatusText = OperationNotSupportedFirmwareBeforeVersionSixPointFour;
                taskProgress.Description = OperationNotSupportedFirmwareBeforeVersionSixPointFour;
            }

            if (Info.Status != TaskStatus.Error)
            {
                if (_activateAfterSending)
                {
                    using var activateConfigurationResponse = _connection.GetRelativeUrlByHttp("/configuration/pending/activate");
                    if (!activateConfigurationResponse.IsSuccessStatusCode)
                    {
                        Info.Status = TaskStatus.Error;
                        Info.StatusText = UnableToActivateConfiguration;
                        taskProgress.Description = UnableToActivateConfiguration;
                    }
                }
            }

            if (Info.Status != TaskStatus.Error)
            {
                Info.Status = TaskStatus.Complete;
                Info.StatusText = ConfigurationActive;
                taskProgress.Description = ConfigurationActive;
            }
        }
        else
        {
            Info.Status = TaskStatus.Error;
            Info.StatusText = UnsupportedConnectionType;
            taskProgress.Description = UnsupportedConnectionType;
        }
    }

    ///<summary>
    /// Called when a timeout occurs for a message.
    ///</summary>
    protected override void OnMessageTimeout()
    {

    }
}
