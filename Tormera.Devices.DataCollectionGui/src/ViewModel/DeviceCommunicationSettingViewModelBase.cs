/*
 * Base for device connection settings: derived setters pass SetField's result through
 * NotifyingPotentialValidationChange. On a real change, that method re-raises SettingsValid and
 * fires the static ConnParameterChanged event, which is shared by every instance.
 */
using System;
using Tormera.Common;
namespace Tormera.Devices.DataCollectionGui.ViewModel;

public abstract class DeviceCommunicationSettingViewModelBase : NotifyPropertyChangedBase
{
    public abstract bool SettingsValid { get; }
    public static event EventHandler ConnParameterChanged;

    protected bool NotifyingPotentialValidationChange(bool fieldChanged)
    {
        if (fieldChanged)
        {
            OnPropertyChanged("SettingsValid");
            ConnParameterChanged?.Invoke(this, EventArgs.Empty);
        }

        return fieldChanged;
    }
}
