/*
 * Bindable day entry that pairs a date with its study validation state and a display color name,
 * starting as "LightGray"; each setter raises notification only when SetField reports a change.
 */
namespace Tormera.Devices.DataCollectionGui.Common;

using System;
using Tormera.Common;
using Tormera.Devices.DataCollection.DataModel;

public class CalendarDay : NotifyPropertyChangedBase
{
    private StudyValidationState _status;
    private string _color="LightGray";

    public DateTime SelectedDay { get; set; }

    public StudyValidationState Status
    {
        get => _status;
        set
        {
            if (SetField(ref _status, value))
            {
                OnPropertyChanged("Status");
            }
        }
    }
    public String Color
    {
        get => _color;
        set
        {
            if (SetField(ref _color, value))
            {
                OnPropertyChanged("Color");
            }
        }
    }
}
