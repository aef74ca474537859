/*
 * A study of the study list the user may select, directly in the grid or by the days of the
 * calendar: selecting one of its days selects the study, and deselecting one of its days
 * deselects it (a day is fully selected only while all of its studies are).
 */
using System;
using Tormera.Common.Gui.ViewModel;

namespace Tormera.Viper.DataExplorer.ViewModel
{
    public class SelectableStudyEntry : SelectableItem<StudyEntryViewModel>
    {
        public SelectableStudyEntry(StudyEntryViewModel item)
            : base(item)
        { }

        public void SelectDate(DateTime date)
        {
            Selected = true;
        }

        public void DeselectDate(DateTime date)
        {
            Selected = false;
        }
    }
}
