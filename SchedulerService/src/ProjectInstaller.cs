/*
 * Registers the scheduler as a Windows service: a process installer and an automatic-start service
 * installer are built, added to Installers, and then given the service name from Constants.
 */
using System.ComponentModel;
using ServiceProcess = System.ServiceProcess;
using Configuration = System.Configuration.Install;
using Tormera.Common;

namespace Tormera.Scheduling
{
    [RunInstaller(true)]
    public class ProjectInstaller : Configuration.Installer
    {
        private ServiceProcess.ServiceProcessInstaller _serviceProcessInstaller;
        private ServiceProcess.ServiceInstaller _scheduleServiceInstaller;

        public ProjectInstaller() {
            InitializeComponent();
            // This runs after InitializeComponent, so this name replaces the literal name set
            // there.
            _scheduleServiceInstaller.ServiceName = Constants.SchedulerWindowsServiceName;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; 
        /// otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            try {
                if (disposing) {
                    _serviceProcessInstaller?.Dispose();
                    _scheduleServiceInstaller?.Dispose();
                }
            }
            finally {
                // This sits in finally so base cleanup still runs if disposing a child installer
                // throws.
                base.Dispose(disposing);
            }
        }

        private void InitializeComponent() {
            this._serviceProcessInstaller = new ServiceProcess.ServiceProcessInstaller();
            this._scheduleServiceInstaller = new ServiceProcess.ServiceInstaller();
            // 
            // _serviceProcessInstaller
            // 
            this._serviceProcessInstaller.Password = null;
            this._serviceProcessInstaller.Username = null;
            // 
            // _scheduleServiceInstaller
            // 
            this._scheduleServiceInstaller.DisplayName = "Tormera Scheduler Service";
            this._scheduleServiceInstaller.ServiceName = "TormeraSchedulerService";
            this._scheduleServiceInstaller.StartType = ServiceProcess.ServiceStartMode.Automatic;
            // 
            // ProjectInstaller
            // 
            this.Installers.AddRange(new Configuration.Installer[] {
            this._serviceProcessInstaller,
            this._scheduleServiceInstaller});
        }
    }
}
