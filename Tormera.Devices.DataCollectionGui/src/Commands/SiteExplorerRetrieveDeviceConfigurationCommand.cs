/*
 * Reads the basic configuration from the connected device through the exclusive communication
 * runner and then persists it. RunCommand receives two delegates. The first runs the
 * IGetBasicConfiguration device task and records failure in a captured flag. The second reads that
 * flag to decide whether to sync the site's device detail, store the site and raise
 * SiteExplorerChangesApplied. Both paths then cancel the token source, mark the command complete
 * and rebuild the vehicle monitor view model on the UI thread.
 */
using System.ComponentModel;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui;
using Tormera.Common.Registration;
using Tormera.Communications;
using Tormera.Communications.Commands;
using Tormera.Communications.Gui;
using Tormera.Communications.Gui.Commands;
using Tormera.Communications.Gui.Properties;
using Tormera.Communications.Tasks;
using Tormera.Core.ExceptionHandling;
using DorriVia;
using Tormera.Devices.DataCollectionGui.ViewModel;
using ISite = Tormera.Communications.ISite;

namespace Tormera.Devices.DataCollectionGui.Commands;

/// <summary>
///     Retrieves the device configuration
/// </summary>
public class SiteExplorerRetrieveDeviceConfigurationCommand : WpfUiCommandBase<SiteExplorerViewModel>
{
    /// <summary>
    /// Serialises device communication; both the retrieval and the follow-up step are submitted
    /// through it.
    /// </summary>
    private readonly IExclusiveCommunicationTaskRunner _exclusiveCommunication;
    /// <summary>
    /// Receives the updated site after a successful retrieval.
    /// </summary>
    private readonly IDataPersistence _persistUsing;

    /// <summary>
    /// Raised only after a retrieval that ended Completed, once the site has been synchronised and
    /// stored.
    /// </summary>
    public event EventHandler? SiteExplorerChangesApplied;

    public SiteExplorerRetrieveDeviceConfigurationCommand(IExclusiveCommunicationTaskRunner commandRunner, IDataPersistence persistUsing)
    {
        // Execution is bracketed explicitly: RegisterExecutionStarted is called in ExecuteInternal
        // and RegisterExecutionCompleted in the completion callback.
        RunsAsynchronously = true;
        _exclusiveCommunication = commandRunner;
        _persistUsing = persistUsing;
    }

    protected override bool CanExecuteInternal(SiteExplorerViewModel parameter)
    {
        // A null or empty CommunicationChannelErrorCode counts as no channel error. Any other
        // value disables the command even while the connection is open.
        return parameter != null && parameter.IsDeviceConnectionOpen && 
               string.IsNullOrEmpty(parameter.DeviceCommandParameters.Device.CurrentConnectionContext.CommunicationChannelErrorCode);
    }

    protected override void ExecuteInternal(SiteExplorerViewModel parameter)
    {
        DeviceOperationCommandParameters context = parameter.DeviceCommandParameters;
        // This one token source is given to the device task and later cancelled in the completion
        // step.
        CancellationTokenSource cancellationTokenSource = context.Progress.GetCancellationTokenSource();
        RegisterExecutionStarted();
        // Shared between the two delegates. It stays false if the channel is not Open, so in that
        // case the completion step still synchronises and stores the site.
        bool retrievalFailed = false;
        _exclusiveCommunication.RunCommand(new RelayCommand<DeviceOperationCommandParameters>(a =>
                                                                                              {
                                                                                                  IDevice device = parameter.DeviceCommandParameters.Device;
                                                                                                  // The state is checked inside the runner's work
                                                                                                  // delegate, so it reflects the channel when the work
                                                                                                  // actually runs rather than when the command was
                                                                                                  // enabled.
                                                                                                  if (device.ConnectionState == ChannelState.Open)
                                                                                                  {
                                                                                                      IGetBasicConfiguration command = device.GetTask<IGetBasicConfiguration>();
                                                                                                      try
                                                                                                      {
                                                                                                          a.UpdateStatus(Resources.RetrievingConfiguration);
                                                                                                          // Assigning the token before Execute lets a
                                                                                                          // cancellation of the progress reporter reach the
                                                                                                          // device task.
                                                                                                          command.CancellationTokenSource = cancellationTokenSource;

                                                                                                          // Progress events from the device task are forwarded
                                                                                                          // to the status of the runner's parameters.
                                                                                                          EventHandler<ProgressEventArgs> updateActiveAction = (_, e) => { a.UpdateStatus(e); };

                                                                                                          command.OnProgressUpdate += updateActiveAction;
                                                                                                          try
                                                                                                          {
                                                                                                              command.Execute(a);
                                                                                                          }
                                                                                                          finally
                                                                                                          {
                                                                                                              // Removed in finally so the task cannot keep
                                                                                                              // updating the status after Execute returns or
                                                                                                              // throws.
                                                                                                              command.OnProgressUpdate -= updateActiveAction;
                                                                                                          }
                                                                                                          // Any status other than Completed, such as cancelled
                                                                                                          // or failed, counts as a failure, and nothing is
                                                                                                          // persisted.
                                                                                                          retrievalFailed = command.Info.Status != Tormera.Common.TaskStatus.Completed;
                                                                                                      }
                                                                                                      catch (Exception exp)
                                                                                                      {
                                                                                                          // The exception is reported without being rethrown,
                                                                                                          // so the completion delegate still sees the failure
                                                                                                          // flag instead of the runner receiving an error.
                                                                                                          exp.SilentlySubmitException();
                                                                                                          retrievalFailed = true;
                                                                                                      }
                                                                                                  }
                                                                                              }), context,
                                                                          new RelayCommand(_ =>
                                                                                           {
                                                                                               // Only a successful retrieval changes stored data;
                                                                                               // the UI reset below happens in both cases.
                                                                                               if (!retrievalFailed)
                                                                                               {
                                                                                                   // Requires at least one selected site. The first
                                                                                                   // selected item is the one that is updated and
                                                                                                   // stored.
                                                                                                   ISite updatedSite = parameter.SitesSelectable.SelectedItems[0].Site;
                                                                                                   updatedSite.DeviceDetail.SynchronizeFromDevice(updatedSite.Device);
                                                                                                   // The detail is synchronised from the device before
                                                                                                   // the store, so the persisted record holds the
                                                                                                   // freshly read configuration.
                                                                                                   _persistUsing.Store(updatedSite);

                                                                                                   // Indicate that changes were applied
                                                                                                   SiteExplorerChangesApplied?.Invoke(this, EventArgs.Empty);
                                                                                               }
                                                                                               
                                                                                               // The remaining steps touch view-model properties,
                                                                                               // so they are marshalled to the UI thread.
                                                                                               WpfHelper.TriggerOnUiThread(() =>
                                                                                                                               {
                                                                                                                                   // Force the device to close
                                                                                                                                   cancellationTokenSource.Cancel();
                                                                                                                                   
                                                                                                                                   // Indicate the command has completed
                                                                                                                                   RegisterExecutionCompleted();

                                                                                                                                   // Reset the Vehicle Monitor View Model to ensure that it
                                                                                                                                   // gets updated with the latest details
                                                                                                                                   parameter.VehicleMonitorViewModel = new VehicleMonitorViewModel
                                                                                                                                       {
                                                                                                                                           Site = parameter.CurrentSelectedSite.Site
                                                                                                                                       };

                                                                                                                                   // Force the Page that is currently being shown to update - if it is the VehicleMonitorPage.
                                                                                                                                   if (parameter.CurrentViewModel is VehicleMonitorViewModel)
                                                                                                                                   {
                                                                                                                                       // The page is swapped only when a monitor page is
                                                                                                                                       // being shown. Other pages stay put, and the new
                                                                                                                                       // monitor model is used the next time the monitor is
                                                                                                                                       // opened.
                                                                                                                                       parameter.CurrentViewModel = parameter.VehicleMonitorViewModel;
                                                                                                                                   }
                                                                                                                               });
                                                                                           }));
    }

    public override string Text => Resources.RetrieveDeviceConfigurationCommand_Text;
    public override string ToolTip => Resources.RetrieveDeviceConfigurationCommand_ToolTip_Read_current_device_configuration;
}
