/*
 * Holds the outcome of an archive confirmation dialog: ApplyChanges records the user's choice with
 * change notification, and CloseAction is a callback its owner can assign for closing.
 */
using System;

using Tormera.Common;

namespace Tormera.Viper.DataExplorer.ViewModel
{
    public class ArchiveConfirmationViewModel : NotifyPropertyChangedBase
    {
        private bool _applyChanges;

        public bool ApplyChanges
        {
            get { return _applyChanges; }
            set { SetField(ref _applyChanges, value); }
        }

        public Action CloseAction { get; set; }
    }
}
