/*
 * Turns keyboard input on the keypad control into device key commands. Arrow keys, Enter and
 * Escape map to fixed button parameters held by the view model, while typed characters are looked
 * up by their first character. Each resulting parameter is sent through
 * DeviceCommands.AdrSendKeyCommand. The view keeps a typed reference to its view model and
 * refreshes it whenever the DataContext changes.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using Tormera.Devices.DataCollectionGui.Commands;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tormera.Common.Commands;

namespace Tormera.Devices.DataCollectionGui.View;

/// <summary>
///     Interaction logic for AdrUiView.xaml
/// </summary>
public partial class AdrUiView : UserControl
{
    /// <summary>
    /// Typed view of DataContext that is null whenever the DataContext is not an AdrUiViewModel,
    /// and is kept in step by SetLocalContextReference.
    /// </summary>
    private AdrUiViewModel? _localDataContext;

    public AdrUiView()
    {
        InitializeComponent();
        // Subscribing here, rather than reading DataContext once, keeps the field correct when the
        // context is assigned or replaced after construction.
        DataContextChanged += SetLocalContextReference;
    }

    private void SetLocalContextReference(object sender, DependencyPropertyChangedEventArgs e)
        => _localDataContext = DataContext as AdrUiViewModel;

    /// <summary>
    /// Arrows map to buttonF1 through buttonF4 in the order Up, Down, Left, Right, so pressing Left
    /// sends buttonF3, and Enter and Escape map to their own buttons.
    /// </summary>
    private void HandleNavigationKeyDown(object sender, KeyEventArgs e)
    {
        if (_localDataContext is not null)
        {
            AdrSendKeyCommandParameters? commandParameter = null;
            switch (e.Key)
            {
                case Key.Up:
                    commandParameter = _localDataContext.buttonF1;
                    break;
                case Key.Down:
                    commandParameter = _localDataContext.buttonF2;
                    break;
                case Key.Left:
                    commandParameter = _localDataContext.buttonF3;
                    break;
                case Key.Right:
                    commandParameter = _localDataContext.buttonF4;
                    break;
                case Key.Enter:
                    commandParameter = _localDataContext.buttonEnter;
                    break;
                case Key.Escape:
                    commandParameter = _localDataContext.buttonEscape;
                    break;

                default:
                    break;
            }

            // Any other key leaves the parameter null, so nothing is sent and the event keeps
            // routing normally.
            if (commandParameter is not null)
            {
                DeviceCommands.AdrSendKeyCommand.Execute(commandParameter);
                // Marking the event handled stops later handlers on the route from also reacting
                // to the key.
                e.Handled = true;
            }   
        }
    }

    /// <summary>
    /// Only the first character of the composed text is sent: for text "ab" only 'a' is mapped, and
    /// empty text sends nothing.
    /// </summary>
    private void HandleTextKeys(object sender, TextCompositionEventArgs e)
    {
        if (_localDataContext is not null &&  !string.IsNullOrEmpty(e.Text))
        {
            var buttonParameter = _localDataContext.GetButtonParameter(e.Text[0]);
            DeviceCommands.AdrSendKeyCommand.Execute(buttonParameter);
        }
    }
}
