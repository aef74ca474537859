/*
 * Turns keyboard input on the recorder panel into send-key commands for the device. The data
 * context is cached as a SabreUiViewModel whenever it changes, and the XAML hooks preview
 * key-down, key-up and text input on the panel. Arrow, Enter and Escape keys send the view model's
 * matching button parameters. Shift only sets a flag on the view model, and typed characters are
 * turned into button parameters by the view model.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Tormera.Devices.DataCollectionGui.Commands;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.View
{
    public partial class Adr3500UiView : UserControl
    {
        private SabreUiViewModel _localDataContext;

        public Adr3500UiView()
        {
            InitializeComponent();
            DataContextChanged += SetLocalContextReference;
        }

        private void SetLocalContextReference(object sender, DependencyPropertyChangedEventArgs e)
        {
            // Any other data context type leaves the cache null, which makes all three handlers do
            // nothing.
            _localDataContext = DataContext as SabreUiViewModel;
        }

        private void HandleNavigationKeyDown(object sender, KeyEventArgs e)
        {
            // Keys are ignored while the device display is inactive.
            if (_localDataContext != null && _localDataContext.DisplayActive)
            {
                SabreSendKeyCommandParameters parameters = null;
                switch (e.Key)
                {
                    case Key.Up:
                        parameters = _localDataContext.ButtonParametersUp;
                        break;
                    case Key.Down:
                        parameters = _localDataContext.ButtonParametersDown;
                        break;
                    case Key.Left:
                        parameters = _localDataContext.ButtonParametersLeft;
                        break;
                    case Key.Right:
                        parameters = _localDataContext.ButtonParametersRight;
                        break;
                    case Key.Enter:
                        parameters = _localDataContext.ButtonParametersEnter;
                        break;
                    case Key.Escape:
                        parameters = _localDataContext.ButtonParametersEscape;
                        break;
                    case Key.LeftShift:
                    case Key.RightShift:
                        // Shift sends nothing itself; the flag stays set until the key-up handler
                        // clears it.
                        _localDataContext.ShiftPressed = true;
                        e.Handled = true;
                        break;
                }

                // Unmapped keys stay unhandled, so character keys still reach the text input
                // handler.
                if (parameters != null)
                {
                    DeviceCommands.SabreSendKey.Execute(parameters);
                    e.Handled = true;
                }
            }
        }

        private void HandleNavigationKeyUp(object sender, KeyEventArgs e)
        {
            // Shift release clears the flag even while the display is inactive, so it cannot stay
            // set after the display turns off.
            if (_localDataContext != null)
            {
                switch (e.Key)
                {
                    case Key.LeftShift:
                    case Key.RightShift:
                        _localDataContext.ShiftPressed = false;
                        e.Handled = true;
                        break;
                }
            }
        }

        private void HandleTextKeys(object sender, TextCompositionEventArgs e)
        {
            var myContext = _localDataContext;
            // Only the first character of the composed text is sent; for example, text "ab" sends
            // just the button for 'a'.
            if (myContext != null && myContext.DisplayActive && !string.IsNullOrEmpty(e.Text))
            {
                var parameters = _localDataContext.GetButtonParameter(e.Text[0]);
                DeviceCommands.SabreSendKey.Execute(parameters);
            }
        }
    }
}
