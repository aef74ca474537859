/*
 * Keeps a binned-data setup and its editing view in step. The interval option set and the setup's
 * Interval are synced both ways. A list of per-study view models is rebuilt from the setup's study
 * table after every replace, add or delete. Replacing Details moves the Changed subscription from
 * the old setup to the new one, so only the current setup drives notifications. The add and delete
 * commands edit the study table directly, then refresh the list and the NextStudyNumber and
 * CanAddStudy properties.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.WPF;
using Tormera.Core;
using Tormera.Core.Extensions;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.ViewModel;
public class BinnedStudiesViewModel : NotifyPropertyChangedBase
{
    private BinnedDataSetup _details;
    private readonly IWpfUiCommand _deleteStudy;
    /// <summary>
    /// Each interval's caption comes from a resource key padded to five digits, so 15 looks up
    /// IntervalCaption_00015.
    /// </summary>
    private readonly OptionSet<int> _availableIntervals =
        new(o => new ListOption<int>(o, Resources.ResourceManager.GetStringWithFallback($"IntervalCaption_{o:D5}")),
            /* start snippet BinnedIntervalOptions */
            65535, 1, 2, 5, 6, 10, 15, 30, 60, 120, 180, 360, 720, 1440);
            /* end snippet BinnedIntervalOptions */
    private readonly ObservableCollection<IndividualBinnedStudyViewModel> _studies =
        [];
            
    public BinnedStudiesViewModel(BinnedDataSetup details)
    {
        // Created before Details is assigned, because the Details setter rebuilds the study view
        // models and hands each one this command.
        _deleteStudy = new WpfUiRelayCommand<int>(
            Resources.DeleteStudyCommand_Text,
            Resources.DeleteStudyCommand_ToolTip,
            DeleteStudy);
        Details = details;
        // Subscribed only after Details is set, so the initial selection (15 when the setup has no
        // Interval) is not written back into the setup.
        _availableIntervals.PropertyChanged += PropagateInterval;
        AddStudy = new WpfUiRelayCommand(Resources.AddStudyCommand_Text,
            Resources.AddStudyCommand_ToolTip,
            AddNewStudy, _ => CanAddStudy);
    }

    private void PropagateInterval(object _, PropertyChangedEventArgs e)
    {
        if (e.PropertyName == nameof(OptionSet<int>.SelectedValue))
        {
            /* start snippet BinnedIntervalAssignment */
            _details.Interval = _availableIntervals.SelectedValue;
            /* end snippet BinnedIntervalAssignment */
        }
    }

    /* start snippet SetBinnedDataSetup */
    public BinnedDataSetup Details
    {
        get => _details;
        set
        {
            var old = _details;
            // A null value is replaced by a new BinnedDataSetup, and the rest runs only when
            // SetField reports a different instance.
            if (SetField(ref _details, value ?? new BinnedDataSetup()))
            {
                if (old != null)
                    old.Changed -= PropagateSettingChangeNotification;
                _details.Changed += PropagateSettingChangeNotification;
                AvailableIntervals.SelectedValue = _details.Interval ?? 15;
                ResetStudyViewModels();
            }
        }
    }
    /* end snippet SetBinnedDataSetup */

    /* start snippet ResetStudyViewModels */
    private void ResetStudyViewModels()
    {
        // Rebuilds the whole list rather than patching it: study numbers run from 1 to Count, and
        // each study is read from the table by that key, matching the keys AddNewStudy assigns.
        ApplicationThreadHelper.Invoke(() =>
        {
            _studies.Clear();
            for (var i = 0; i < _details.StudyDetails.Count; i++)
                _studies.Add(new IndividualBinnedStudyViewModel(i + 1, _details.StudyDetails[i + 1], _deleteStudy));
        });
    }
    /* end snippet ResetStudyViewModels */

    private void PropagateSettingChangeNotification(object sender, SettingChangeEventArgs e)
    {
        switch (e.Name)
        {
            case "MainInterval":
                AvailableIntervals.SelectedValue = _details.Interval ?? 15;
                break;
        }
        // Raised for every setting change, not just the interval, so bindings on Details refresh.
        OnPropertyChanged(nameof(Details));
    }

    /* start snippet BinnedAssignmentsProperties */
    public OptionSet<int> AvailableIntervals => _availableIntervals;
    public ObservableCollection<IndividualBinnedStudyViewModel> Studies => _studies;
    public IWpfUiCommand AddStudy { get; }
    /* end snippet BinnedAssignmentsProperties */

    public bool CanAddStudy => _details.StudyDetails.Count < _details.StudyDetails.MaximumSimultaneousStudies;
    public int NextStudyNumber => _details.StudyDetails.Count + 1;

    /* start snippet AddNewStudy */
    private void AddNewStudy(object _)
    {
        var studyTable = _details.StudyDetails;
        // Does nothing at the limit, which guards against the command running while CanAddStudy is
        // false; with two studies the new key is 3.
        if (studyTable.Count >= studyTable.MaximumSimultaneousStudies) return;
        var newIndex = studyTable.Count + 1;
        var newStudy = new StudySettings();
        studyTable.Add(newIndex, newStudy);
        ResetStudyViewModels();
        OnPropertyChanged(nameof(NextStudyNumber));
        OnPropertyChanged(nameof(CanAddStudy));
    }
    /* end snippet AddNewStudy */

    /* start snippet DeleteStudy */
    private void DeleteStudy(int studyIndex)
    {
        var studyTable = _details.StudyDetails;
        // Numbers above Count are ignored; otherwise the study under that key is looked up,
        // removed by value and the list is rebuilt.
        if (studyTable.Count < studyIndex) return;
        var studyToDelete = studyTable[studyIndex];
        studyTable.Remove(studyToDelete);
        ResetStudyViewModels();
        OnPropertyChanged(nameof(NextStudyNumber));
        OnPropertyChanged(nameof(CanAddStudy));
    }
    /* end snippet DeleteStudy */
}
