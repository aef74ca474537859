/*
 * Shows or hides the configuration section of the remove-studies dialog according to which radio
 * button was clicked. The parameter is an object array holding the RemoveStudiesViewModel first
 * and the RadioButton second.
 */
using System.Windows;
using System.Windows.Controls;
using Tormera.Common.Commands;
using Tormera.Viper.DataExplorer.ViewModel;

namespace Tormera.Viper.DataExplorer.Commands
{
    public class RemoveStudiesRadioBtnCommand : WpfUiCommandBase<object>
    {
        protected override void ExecuteInternal(object parameter)
        {
            var parameters = (object[])parameter;
            var removeStudiesViewModel = (RemoveStudiesViewModel)parameters[0];
            var radioBtn = (RadioButton)parameters[1];

            // The button is matched by its control Name, so renaming it in the view changes which
            // choice shows the section.
            if (radioBtn.Name == "MoveRBtn")
            {
                removeStudiesViewModel.IsConfigurationVisible = Visibility.Visible;
            }
            else
            {
                // Hidden keeps the section's layout space reserved, unlike Collapsed.
                removeStudiesViewModel.IsConfigurationVisible = Visibility.Hidden;
            }
        }

        public override string Text
        {
            get { return ""; }
        }

        public override string ToolTip
        {
            get { return ""; }
        }
    }
}
