/*
 * Keeps the PasswordBox and the channel view model's secure Password in step both ways, since
 * PasswordBox.Password is not a bindable property. On a data context change it unsubscribes from
 * the old view model and subscribes to the new one, then pushes the new password into the box, or
 * empties the box when there is no view model. Each direction compares plain strings first and
 * writes only on a difference, which stops the two handlers from triggering each other endlessly.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using Tormera.Core;
using Tormera.Devices.DataCollectionGui.ViewModel;

namespace Tormera.Devices.DataCollectionGui.View
{
    /// <summary>
    /// Interaction logic for Adr6000ChannelSettingView.xaml
    /// </summary>
    public partial class Adr6000ChannelSettingView : UserControl
    {
        public Adr6000ChannelSettingView()
        {
            InitializeComponent();
        }

        private Adr6000ChannelSettingViewModel MyContext
            => DataContext as Adr6000ChannelSettingViewModel;

        private void DataContextUpdated(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is Adr6000ChannelSettingViewModel oldContext) oldContext.PropertyChanged -= PropagatePasswordChangeFromViewModelToView;
            var newValue = e.NewValue as Adr6000ChannelSettingViewModel;
            if (newValue == null)
            {
                PasswordBox.Password = string.Empty;
            }
            else
            {
                newValue.PropertyChanged += PropagatePasswordChangeFromViewModelToView;
                // Runs the handler once straight away, so the box shows the new view model's
                // password without waiting for a change.
                PropagatePasswordChangeFromViewModelToView(this,
                    new PropertyChangedEventArgs(nameof(Adr6000ChannelSettingViewModel.Password)));
            }
        }

        private void PropagatePasswordChangeFromViewModelToView(object sender, PropertyChangedEventArgs e)
        {
            // The conversion runs for every property change on the view model, before the property
            // name is checked.
            var stringValue = MyContext.Password.ConvertToUnsecureString();
            if (e.PropertyName == nameof(Adr6000ChannelSettingViewModel.Password) &&
                !Equals(stringValue, PasswordBox.Password))
            {
                PasswordBox.Password = stringValue;
            }
        }

        private void PropagatePasswordChangeFromViewToViewModel(object sender, RoutedEventArgs e)
        {
            if (MyContext != null && !Equals(PasswordBox.Password, MyContext.Password.ConvertToUnsecureString()))
            {
                // Stores the box's SecurePassword, not the plain text used for the comparison.
                MyContext.Password = PasswordBox.SecurePassword;
            }
        }
    }
}
