using System;
using System.Windows.Forms;
using Tormera.Common.Gui;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollectionGui;

/// <summary>
/// An interface that a view can expose to create to notify other objects that something has been "added".
/// </summary>
public interface IAddConfiguredDeviceView
{
    /// <summary>
    /// Provides the view with a progress provider.
    /// </summary>
    Tormera.Common.SimpleProgressProvider ProgressProvider { set; }

    /// <summary>
    /// Indiciates if there are any channels available for use.
    /// </summary>
    bool HasChannels { get; }

    /// <summary>
    /// This event is fired when the user requests that the device be added.
    /// </summary>
    event EventHandler<AddConfigureDeviceEventArgs> AddDeviceRequested;

    /// <summary>
    /// Shows the view.
    /// </summary>
    void Show(IGuiAddInSubject parent);

    /// <summary>
    /// Hides the view.
    /// </summary>
    void Hide();
}

/// <summary>
/// Arguments sent by the <see cref="IAddConfiguredDeviceView"/> event.
/// </summary>
public interface IAddConfigureDeviceEventArgs
{
    /// <summary>
    /// The communications channel used for accessing the device.
    /// </summary>
    Communications.IChannel Channel { get; }

    /// <summary>
    /// The settings used to connect to the device.
    /// </summary>
    string ConnectionSettings { get; }

    /// <summary>
    /// The settings for the device.
    /// </summary>
    Communications.IDeviceSettings DeviceSettings { get; }
}
