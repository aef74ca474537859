/*
 * Keeps the study grid's selection and the view model's per-study Selected flags in step in both
 * directions, depending on which tab last got focus. While the study view is active, grid
 * selection changes set Selected on the removed and added entries. While the calendar tab is
 * active, selection changes raised by the view model are mirrored into the grid's SelectedItems.
 * The _calendarViewActive flag picks the direction, so one side's changes are not echoed back by
 * the other. Subscriptions to the view model follow DataContext changes.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using log4net;
using System.Windows.Data;
using Tormera.Common.Gui;
using Tormera.Common.Gui.ViewModel;
using Tormera.Viper.DataExplorer.ViewModel;
using StructureMap;
using System.Linq.Expressions;
using Infragistics.Controls.Editors;
using Tormera.Viper.DataExplorer.Models;
using Tormera.Viper.DataExplorer.Enum;
using static System.Net.Mime.MediaTypeNames;

namespace Tormera.Viper.DataExplorer.Views
{
    /// <summary>
    /// Interaction logic for StudyListview.xaml
    /// </summary>
    public partial class StudyListview : UserControl
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(StudyListview));
        private readonly CollectionViewSource _studyListGrouping;
        private bool _listSelectionUpdating = false;
        private bool _calendarViewActive = false;

        public StudyListview()
        {
            InitializeComponent();
            // "GroupingViewSource" must exist in this control's resources; the cast throws if it
            // is missing or of another type.
            _studyListGrouping = (CollectionViewSource)Resources["GroupingViewSource"];
        }

        private void PropagateSelectionChangesToViewModel(object sender, SelectionChangedEventArgs e)
        {
            if (_calendarViewActive)
            {
                // While the calendar drives selection, grid changes come from
                // PropagateSelectionChangesFromViewModel, so writing them back would repeat the
                // update.
                return;
            }

            // The using declaration disposes the cursor helper when the method ends, including
            // when an exception is thrown.
            using var cursorAdorner = new CursorHelper();
            _logger.Debug($"Removing {e.RemovedItems.Count} entries.");
            foreach (var removed in e.RemovedItems.Cast<SelectableStudyEntry>())
            {
                removed.Selected = false;
            }

            _logger.Debug($"Adding {e.AddedItems.Count} entries.");
            foreach (var added in e.AddedItems.Cast<SelectableStudyEntry>())
            {
                added.Selected = true;
            }

            _logger.Debug("Completed.");
        }

        private void StudyView_OnGotFocus(object sender, RoutedEventArgs e)
        {
            _calendarViewActive = false;
        }

        private void StudyViewControl_DataContextChanged(object sender, DependencyPropertyChangedEventArgs e)
        {
            if (e.OldValue is StudyListViewModel oldView)
            {
                // Unhooking the old view model stops it from updating this grid after the
                // DataContext has moved on.
                oldView.ItemSelectionChanged -= PropagateSelectionChangesFromViewModel;
            }
            if (e.NewValue is StudyListViewModel newView)
            {
                newView.ItemSelectionChanged += PropagateSelectionChangesFromViewModel;
            }
        }

        private void PropagateSelectionChangesFromViewModel(object sender, ISelectableItem e)
        {
            if (!_calendarViewActive)
            {
                return;
            }
            // Dispatcher.Invoke runs the change on the grid's UI thread and waits for it, since
            // the view model may raise the event from another thread.
            StudyList.Dispatcher.Invoke(() =>
            {
                if (e.Selected)
                {
                    StudyList.SelectedItems.Add(e);
                }
                else
                {
                    StudyList.SelectedItems.Remove(e);
                }
            });
        }

        /// <summary>
        /// Focus on this tab item switches to calendar mode, and focus on the study view switches
        /// back.
        /// </summary>
        private void TabItem_GotFocus(object sender, RoutedEventArgs e)
        {
            _calendarViewActive = true;
        }
    }
}
