/*
 * The LCD and keypad of an ADR, shown on the device's UI tab: the screen lines the device sends
 * while its user interface is monitored (Ui, the device's screen-and-keyboard task), the on/off
 * buttons' state, and the keys the view sends (F1 to F4 are the arrows Up, Down, Left and Right,
 * as PcToAdrKeyConverter maps them).
 */
using System.Collections.ObjectModel;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.Commands;
using ISite = Tormera.Communications.ISite;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class AdrUiViewModel : NotifyPropertyChangedBase, IDeviceViewModel
{
    private ISite _site;
    private IScreenAndKeyboardTask _ui;
    private bool _isOnBtnEnabled = true;
    private bool _isOffBtnEnabled;

    public AdrUiViewModel()
    {
        buttonF1 = new AdrSendKeyCommandParameters(this, VirtualKey.Up);
        buttonF2 = new AdrSendKeyCommandParameters(this, VirtualKey.Down);
        buttonF3 = new AdrSendKeyCommandParameters(this, VirtualKey.Left);
        buttonF4 = new AdrSendKeyCommandParameters(this, VirtualKey.Right);
        buttonEnter = new AdrSendKeyCommandParameters(this, VirtualKey.Enter);
        buttonEscape = new AdrSendKeyCommandParameters(this, VirtualKey.Escape);
    }

    public ISite Site
    {
        get => _site;
        set => SetField(ref _site, value);
    }

    public IDevice Device => _site?.Device;

    /// <summary>The device's screen-and-keyboard task.</summary>
    public IScreenAndKeyboardTask Ui
    {
        get => _ui;
        private set
        {
            if (ReferenceEquals(_ui, value))
            {
                return;
            }

            if (_ui != null)
            {
                _ui.LineUpdated -= UpdateLine;
                _ui.OnUiOff -= TurnedOff;
            }

            _ui = value;
            if (_ui != null)
            {
                _ui.LineUpdated += UpdateLine;
                _ui.OnUiOff += TurnedOff;
            }

            OnPropertyChanged(nameof(Ui));
        }
    }

    /// <summary>The screen lines, in the device's order.</summary>
    public ObservableCollection<string> Lines { get; } = new ObservableCollection<string>();

    public bool IsOnBtnEnabled
    {
        get => _isOnBtnEnabled;
        set => SetField(ref _isOnBtnEnabled, value);
    }

    public bool IsOffBtnEnabled
    {
        get => _isOffBtnEnabled;
        set => SetField(ref _isOffBtnEnabled, value);
    }

    public AdrSendKeyCommandParameters buttonF1 { get; }

    public AdrSendKeyCommandParameters buttonF2 { get; }

    public AdrSendKeyCommandParameters buttonF3 { get; }

    public AdrSendKeyCommandParameters buttonF4 { get; }

    public AdrSendKeyCommandParameters buttonEnter { get; }

    public AdrSendKeyCommandParameters buttonEscape { get; }

    /// <summary>The key to send for a typed character.</summary>
    public AdrSendKeyCommandParameters GetButtonParameter(char c)
    {
        return new AdrSendKeyCommandParameters(this, c);
    }

    public void SetUiTaskFromDevice()
    {
        Ui = Device?.GetTask<IScreenAndKeyboardTask>();
    }

    private void UpdateLine(object sender, AdrUILineEventArgs e)
    {
        while (Lines.Count <= e.Line)
        {
            Lines.Add(string.Empty);
        }

        Lines[e.Line] = e.Text;
    }

    private void TurnedOff(object sender, CommunicationEventArgs e)
    {
        IsOnBtnEnabled = true;
        IsOffBtnEnabled = false;
    }
}
