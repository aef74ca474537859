/*
 * The display and keypad of a Sabre (and of an ADR 3500, which shares them), shown on the device's
 * UI tab: the screen lines the device sends while its interface is on (Ui, the device's Sabre
 * screen-and-keyboard task), whether the display is active, the Shift and Function states the
 * next key is sent with, and the keys the view and the on/off commands send.
 */
using System.Collections.ObjectModel;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Sabre;
using Tormera.Devices.DataCollectionGui.Commands;
using ISite = Tormera.Communications.ISite;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class SabreUiViewModel : NotifyPropertyChangedBase, IDeviceViewModel
{
    private ISite _site;
    private ISabreScreenAndKeyboardTask _ui;
    private bool _displayActive;
    private bool _shiftPressed;
    private bool _functionPressed;

    public SabreUiViewModel()
    {
        ButtonParametersUp = new SabreSendKeyCommandParameters(this, VirtualKey.Up);
        ButtonParametersDown = new SabreSendKeyCommandParameters(this, VirtualKey.Down);
        ButtonParametersLeft = new SabreSendKeyCommandParameters(this, VirtualKey.Left);
        ButtonParametersRight = new SabreSendKeyCommandParameters(this, VirtualKey.Right);
        ButtonParametersEnter = new SabreSendKeyCommandParameters(this, VirtualKey.Enter);
        ButtonParametersEscape = new SabreSendKeyCommandParameters(this, VirtualKey.Escape);
        ButtonParametersOn = new SabreSendKeyCommandParameters(this, VirtualKey.StartUi);
        ButtonParametersOff = new SabreSendKeyCommandParameters(this, VirtualKey.Timeout);
    }

    public ISite Site
    {
        get => _site;
        set => SetField(ref _site, value);
    }

    public IDevice Device => _site?.Device;

    /// <summary>The device's Sabre screen-and-keyboard task.</summary>
    public ISabreScreenAndKeyboardTask Ui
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
                _ui.SabreUiLineUpdate -= UpdateLine;
                _ui.OnUiOff -= TurnedOff;
            }

            _ui = value;
            if (_ui != null)
            {
                _ui.SabreUiLineUpdate += UpdateLine;
                _ui.OnUiOff += TurnedOff;
            }

            OnPropertyChanged(nameof(Ui));
        }
    }

    /// <summary>The screen lines, in the device's order.</summary>
    public ObservableCollection<string> Lines { get; } = new ObservableCollection<string>();

    /// <summary>True from the first screen line the device sends until the interface is turned off.</summary>
    public bool DisplayActive
    {
        get => _displayActive;
        set => SetField(ref _displayActive, value);
    }

    public bool ShiftPressed
    {
        get => _shiftPressed;
        set => SetField(ref _shiftPressed, value);
    }

    public bool FunctionPressed
    {
        get => _functionPressed;
        set => SetField(ref _functionPressed, value);
    }

    public SabreSendKeyCommandParameters ButtonParametersUp { get; }

    public SabreSendKeyCommandParameters ButtonParametersDown { get; }

    public SabreSendKeyCommandParameters ButtonParametersLeft { get; }

    public SabreSendKeyCommandParameters ButtonParametersRight { get; }

    public SabreSendKeyCommandParameters ButtonParametersEnter { get; }

    public SabreSendKeyCommandParameters ButtonParametersEscape { get; }

    public SabreSendKeyCommandParameters ButtonParametersOn { get; }

    public SabreSendKeyCommandParameters ButtonParametersOff { get; }

    /// <summary>The key to send for a typed character.</summary>
    public SabreSendKeyCommandParameters GetButtonParameter(char c)
    {
        return new SabreSendKeyCommandParameters(this, c);
    }

    public void SetUiTaskFromDevice()
    {
        Ui = Device?.GetTask<ISabreScreenAndKeyboardTask>();
    }

    /// <summary>Blanks the display and marks it inactive.</summary>
    public void ResetDisplayToOff()
    {
        Lines.Clear();
        ShiftPressed = false;
        FunctionPressed = false;
        DisplayActive = false;
    }

    private void UpdateLine(object sender, SabreUiEventArgs e)
    {
        while (Lines.Count <= e.Line)
        {
            Lines.Add(string.Empty);
        }

        Lines[e.Line] = e.Text;
        DisplayActive = true;
    }

    private void TurnedOff(object sender, CommunicationEventArgs e)
    {
        ResetDisplayToOff();
    }
}
