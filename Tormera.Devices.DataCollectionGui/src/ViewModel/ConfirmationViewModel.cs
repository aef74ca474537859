/*
 * Holds the text, icons, apply flag and close callback for a confirmation dialog, with the message
 * and title taken from resources.
 */
using System;
using System.Windows.Media;
using Tormera.Common;
using Tormera.Common.Gui;
using Image = System.Drawing.Image;
using Tormera.Devices.DataCollectionGui.Properties;
using PropertyChanged.SourceGenerator;

namespace Tormera.Devices.DataCollectionGui.ViewModel
{
    public partial class ConfirmationViewModel : NotifyPropertyChangedBase
    {
        public string ConfirmationMessage { get; set; }
        public string WindowTitle { get; set; }

        /// <summary>
        /// The Notify attribute generates a notifying ApplyChanges property from this field.
        /// </summary>
        [Notify]
        private bool _applyChanges;

        public Action CloseAction { get; set; }

        public string SelectedApplyOption { get; set; }

        /// <summary>
        /// Both icon properties convert the resource image again on every read.
        /// </summary>
        public System.Windows.Media.ImageSource ValidIcon => Properties.Resources.valid.ToImageSource();
        public System.Windows.Media.ImageSource NotValidIcon => Properties.Resources.not_valid.ToImageSource();

        /// <summary>
        /// Starts as the valid icon.
        /// </summary>
        [Notify]
        private ImageSource _currentIcon = Properties.Resources.valid.ToImageSource();

        public ConfirmationViewModel()
        {
            ConfirmationMessage = Resources.ValidationConfirmationMessage;
            WindowTitle = Resources.ValidationConfirmation;
        }
    }
}
