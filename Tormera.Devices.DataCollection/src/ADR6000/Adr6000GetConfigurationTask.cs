using System;
using System.Linq;
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications;
using Tormera.Communications.Commands;
using Tormera.Communications.Tasks;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Setup;
using static Tormera.Devices.DataCollection.ADR6000.ADR6000Resources;
namespace Tormera.Devices.DataCollection.ADR6000;

/// <summary>
/// Task used to retrieve the binned data settings configuration from an LM device.
/// </summary>
internal class Adr6000GetConfigurationTask : TaskBase, IGetConfiguration
{
    /// <summary>
    /// Instance of the LM device
    /// </summary>
    private readonly Adr6000Device _device;

    /// <summary>
    /// Connection to the LM device
    /// </summary>
    private readonly INewHttpTransfer _connection;

    /// <summary>
    /// Creates a new instance of the Adr6000GetConfigurationTask.
    /// </summary>
    /// <param name="device">ADR6000 device object used to store configuration information</param>
    /// <param name="connection">Connection to an ADR6000 device</param>
    public Adr6000GetConfigurationTask(Adr6000Device device, INewHttpTransfer connection)
    {
        _device = device;
        _connection = connection;
        Info = new TaskInfo();
    }

    /// <summary>
    /// Gets the configuration from the LM device.
    /// </summary>
    /// <param name="commandParameters">Parameters for the command</param>
    protected override void InternalTrigger(object commandParameters)
    {
        var deviceOperationCommandParameters = commandParameters as DeviceOperationCommandParameters;
        deviceOperationCommandParameters ??= new DeviceOperationCommandParameters();
        var taskProgress = ((DualProgressViewModel)deviceOperationCommandParameters.Progress).Secondary;

        if (_connection != null)
        {
            using var httpResponseMessage = _connection.GetRelativeUrlByHttp("/configuration/current/details");
            if (httpResponseMessage.IsSuccessStatusCode && httpResponseMessage.Content != null)
            {
                using var requestStream = httpResponseMessage.Content.ReadAsStreamAsync().Result;
                var configurationPackage = new ADR6000ConfigurationPackage();
                if (configurationPackage.Read(requestStream))
                {
                    //Check that the ADRmini instance isn't null
                    if (_device != null)
                    {
                        //Once the CalibrationData is set, its channel mapping will be updated again.
                        //However, so we do not miss the channel mapping data on the initial configuration
                        //request, this preemptively updates it.
                        var arrayTypes = configurationPackage.StudyConfiguration.ArraySettings.ArrayDetails.Values.Select(s => s.ArrayType.GetValueOrDefault()).ToArray();

                        foreach (var studySetting in configurationPackage.StudyConfiguration.BinnedData.StudyDetails)
                        {
                            if (studySetting.ContainsKey(StudySettingDetail.FlowToChannelMapping)) continue;

                            studySetting.CreateIfNotPresent(StudySettingDetail.FlowToChannelMapping);

                            studySetting.FlowMapping.Data = SensorArray.GetFlowMappingForArrays(arrayTypes, FlowToChannelMapping.Upstream)
                                                                       .Select(s => (byte)s)
                                                                       .ToArray();
                        }
                        _device.DeviceSettings.ConfigurationPackage = configurationPackage;
                    }
                    
                    Info.Status = TaskStatus.Complete;
                    Info.StatusText = string.Empty;
                    taskProgress.Reset(true);
                }
                else
                {
                    Info.Status = TaskStatus.Error;
                    Info.StatusText = NotASupportedConfigurationPackage;
                    taskProgress.Description = NotASupportedConfigurationPackage;
                }
            }
            else
            {
                Info.Status = TaskStatus.Error;
                Info.StatusText = OperationNotSupportedFirmwareBeforeVersionSixPointFour;
                taskProgress.Description = OperationNotSupportedFirmwareBeforeVersionSixPointFour;
            }
        }
        else
        {
            Info.Status = TaskStatus.Error;
            Info.StatusText = TransferMechanismNotSupported;
            taskProgress.Description = TransferMechanismNotSupported;
        }
    }

    ///<summary>
    /// Called when a timeout occurs for a message.
    ///</summary>
    protected override void OnMessageTimeout()
    {
    }
    /// <summary>
    /// Gets the settings for the task.  Type of settings are specific to each task type.
    /// </summary>
    public object Settings
    {
        get
        {
            return _device.DeviceSettings.ConfigurationPackage;
        }
    }

    /// <summary>
    /// This event will be raised when progress has occurred in a task execution.
    /// </summary>
    public event EventHandler<ProgressEventArgs> OnProgressUpdate;
}
