/*
 * Scopes a device connection to a using block. The constructor reuses an existing connection or
 * opens a new one and reports progress. Dispose closes the connection only when this instance
 * opened it, so an inner use never closes a connection that a caller already holds.
 */
namespace Tormera.Devices.DataCollectionGui.Common
{
    using System;
    using Tormera.Common.Gui.ViewModel;
    using Tormera.Communications;
    using Tormera.Devices.DataCollectionGui.Properties;

    internal class ActiveDeviceConnection : IDisposable
    {
        private readonly IDevice _device;
        private readonly ProgressViewModel _progress;
        /// <summary>
        /// Set only after a successful Open; a reused or failed connection leaves it false, so
        /// Dispose does nothing.
        /// </summary>
        private readonly bool _connectionWasEstablishedByThisInstance;

        public bool ClearMessageOnConnectionClose { get; set; } = true;

        public ActiveDeviceConnection(IDevice device, ProgressViewModel progress)
        {
            _device = device;
            _progress = progress;

            // An existing connection context counts as connected, and the progress text is left
            // alone.
            if (device.CurrentConnectionContext != null)
            {
                IsConnected = true;
                return;
            }

            _progress.Description = Resources.ConnectingToDevice;

            IsConnected = device.Open(new CommunicationsConnectionContext());
            if (IsConnected == false)
            {
                progress.Description = Resources.FailedToCommunicateWithDevice;
                progress.Reset(false);
            }
            else
            {
                _connectionWasEstablishedByThisInstance = true;
            }
        }

        public bool IsConnected { get; private set; }

        public void Dispose()
        {
            if (_connectionWasEstablishedByThisInstance)
            {
                IsConnected = false;
                _device.Close();
                // Whether the progress message is cleared follows ClearMessageOnConnectionClose,
                // which is true unless a caller changes it.
                _progress.Reset(ClearMessageOnConnectionClose);
            }
        }
    }
}
