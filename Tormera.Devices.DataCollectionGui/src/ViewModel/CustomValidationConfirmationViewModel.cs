/*
 * Holds the state of a validation confirmation dialog. The message and title come from resources
 * at construction, and the caller fills in the study counts and the chosen apply option.
 * CloseAction is whatever the caller assigns to close the window.
 */
using System;
using Tormera.Common;
using Tormera.Common.Gui;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class CustomValidationConfirmationViewModel : NotifyPropertyChangedBase
{
    private bool _applyChanges;

    public string ConfirmationMessage { get; set; }

    public string WindowTitle { get; set; }

    /// <summary>
    /// Only ApplyChanges raises change notification, so the other properties do not refresh a bound
    /// view if they are set after binding.
    /// </summary>
    public bool ApplyChanges
    {
        get { return _applyChanges; }
        set { SetField(ref _applyChanges, value); }
    }

    public Action CloseAction { get; set; }

    public string SelectedApplyOption { get; set; }

    public int ValidStudiesCounter { get; set; }

    public int InValidStudiesCounter { get; set; }
    public int NotValidatedStudiesCounter { get; set; }
    public System.Windows.Media.ImageSource CustomValidationIcon { get; set; } = Resources.CustomValidation.ToImageSource();

    public CustomValidationConfirmationViewModel()
    {

        ConfirmationMessage = Resources.ValidationConfirmationMessage;
        WindowTitle = Resources.ValidationConfirmation;
    }
}
