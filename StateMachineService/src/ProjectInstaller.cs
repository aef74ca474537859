/*
 * Registers the state machine as a Windows service when the installer runs. InitializeComponent
 * builds a process installer and a service installer, sets the display name and automatic start
 * type, and adds both to Installers. The constructor then replaces the literal service name with
 * the shared constant.
 */
using System.Configuration.Install;
using System.ServiceProcess;

using Tormera.Common;

namespace Tormera.Core.FiniteStateMachine
{
  /// <summary>
  /// Installer for the TORMERA state machine.
  /// </summary>
  [System.ComponentModel.RunInstaller(true)]
  public class ProjectInstaller : System.Configuration.Install.Installer
  {
    private System.ServiceProcess.ServiceProcessInstaller stateMachineServiceProcessInstaller;
    private System.ServiceProcess.ServiceInstaller stateMachineServiceInstaller;

    private readonly System.ComponentModel.Container components = null;

    /// <summary>
    /// The name assignment must stay after InitializeComponent, because that call creates the
    /// service installer and sets a literal name that the constant then overwrites.
    /// </summary>
    public ProjectInstaller()
    {

      // This call is required by the Designer.
      InitializeComponent();

      // Set the name of the service in the Service Control Manager.   
      stateMachineServiceInstaller.ServiceName = Constants.AutomaticProcessingWindowsServiceName;
    }

    #region Component Designer generated code

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.stateMachineServiceProcessInstaller 
        = new System.ServiceProcess.ServiceProcessInstaller();
      this.stateMachineServiceInstaller = new System.ServiceProcess.ServiceInstaller();

      // 
      // stateMachineServiceProcessInstaller
      // 
      this.stateMachineServiceProcessInstaller.Password = null;
      this.stateMachineServiceProcessInstaller.Username = null;

      // 
      // stateMachineServiceInstaller
      // 
      this.stateMachineServiceInstaller.DisplayName = "Tormera State Machine Service";
      this.stateMachineServiceInstaller.ServiceName = "StateMachineService";
      this.stateMachineServiceInstaller.StartType = System.ServiceProcess.ServiceStartMode.Automatic;

      // 
      // ProjectInstaller
      // 
      this.Installers.AddRange(new System.Configuration.Install.Installer[] {
      this.stateMachineServiceProcessInstaller,
      stateMachineServiceInstaller});
    }

    #endregion
  }
}
