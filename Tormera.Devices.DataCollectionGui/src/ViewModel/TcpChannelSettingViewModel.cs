/*
 * Holds the host and port of a TCP channel for editing, and converts them to and from one string
 * of the form Host:name;Port:number. A change to Host or to the port spinner raises a change
 * notice for CombinedParameterString, so anything bound to the combined string refreshes. The
 * setter parses a string back into both fields.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Communications.ViewModel;
using log4net;
namespace Tormera.Devices.DataCollectionGui.ViewModel;
public class TcpChannelSettingViewModel : ChannelSettingViewModelBase {
    private string _host;
    private readonly ILog _logger;
    public TcpChannelSettingViewModel() {
        _logger = typeof(TcpChannelSettingViewModel).Log();
        // The port is edited through a spinner with a range of 1 to 65535, starting at 1.
        PortUpDown = new IntegerUpDownViewModel {
            Minimum = 1, Maximum = 65535, Value = 1
        };
        PortUpDown.PropertyChanged += PropagateSettingChangeNotification;
    }
    private void PropagateSettingChangeNotification(object sender, PropertyChangedEventArgs e) {
        OnPropertyChanged("CombinedParameterString");
    }
    public string Host {
        get => _host;
        set {
            if (SetField(ref _host, value, "Host")) {
                OnPropertyChanged("CombinedParameterString");
            }
        }
    }
    public IntegerUpDownViewModel PortUpDown { get; }
    public override string CombinedParameterString {
        get => $"Host:{Host};Port:{PortUpDown.Value}";
        set {
            // The port handler is detached while parsing, so writing PortUpDown.Value below raises
            // no extra notice of its own. Host still raises its own notice when it changes.
            PortUpDown.PropertyChanged -= PropagateSettingChangeNotification;
            var settings = new SettingGroup();
            string hostSetting;
            string port;
            // A string that the SettingGroup constructor rejects with ArgumentException is only
            // logged. The empty group stays in place, so Host and the port keep their current
            // values.
            try {
                settings = new SettingGroup(value, ':', ';');
            }
            catch (ArgumentException e) {
                _logger.DebugFormat("Caught argument exception attempting to process setting string {0}. Default values will be used instead.", value);
                _logger.Debug("Exception associated with previous message.", e);
            }
            if (settings.TryGetValue("Host", out hostSetting))
                Host = hostSetting;
            int portValue;
            // A missing Port entry, or one that int.TryParse rejects (for example "x"), leaves the
            // port unchanged while Host may still be updated.
            if (settings.TryGetValue("Port", out port) && int.TryParse(port, NumberStyles.Integer, CultureInfo.InvariantCulture, out portValue))
                PortUpDown.Value = portValue;
            PortUpDown.PropertyChanged += PropagateSettingChangeNotification;
        }
    }
    /// <summary>
    /// Only a null or empty host makes the settings invalid; the port is not checked here.
    /// </summary>
    public override bool SettingsValid => !string.IsNullOrEmpty(Host);
}
