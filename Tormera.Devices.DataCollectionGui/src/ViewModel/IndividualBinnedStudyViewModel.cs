/*
 * One binned study of the binned studies page: its number, its settings (shown by the single study
 * view) and the page's delete command, which takes the study number as its parameter.
 */
using Tormera.Common.Commands;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

public class IndividualBinnedStudyViewModel
{
    public IndividualBinnedStudyViewModel(int studyNumber, StudySettings settings, IWpfUiCommand deleteStudy)
    {
        StudyNumber = studyNumber;
        Settings = settings;
        DeleteStudy = deleteStudy;
    }

    public int StudyNumber { get; }

    public StudySettings Settings { get; }

    public IWpfUiCommand DeleteStudy { get; }
}
