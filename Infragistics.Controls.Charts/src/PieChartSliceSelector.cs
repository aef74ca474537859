using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using Infragistics.Collections;
using Infragistics.Controls.Primitives;
using Infragistics.Controls.Charts.Util;
using Infragistics.Shared;
using System.Runtime.CompilerServices;
namespace Infragistics.Controls.Charts
{
   internal class PieChartSliceSelector
   {
        [Weak]
        PieChartBase _pieChart;

        /// <summary>
        /// Constructor of PieChartSliceSelector class
        /// </summary>
        /// <param name="pieChart"></param>
        public PieChartSliceSelector(PieChartBase pieChart)
        {
            _pieChart = pieChart;
        }
        /// <summary>
        /// Determines if a slice data is to be selected.
        /// If the mode is single the slice data is selected either if it is the slice data on the exact position or it is the data of the "others" slice
        /// if in there. If the selection mode is multiple the slice is selected if its data is contained in the <see cref="PieChartBase.SelectedItems"/> 
        /// collection.
        /// </summary>
        /// <param name="slice">The <see cref="Slice"/> that is checked.</param>
        /// <returns>True if the slice should be marked as selected; false otherwise.</returns>
        internal bool IsSliceDataSelected(Slice slice)
        {
            object itemContext = slice.DataContext;
            if (_pieChart.SelectionMode == SliceSelectionMode.Single)
            {
                if (slice.IsOthersSlice)
                {
                    IList items = itemContext as IList;
                    if (items != null && items.Contains(_pieChart.SelectedItem)) return true;
                    if (_pieChart.SelectedItem is PieSliceOthersContext) return true;
                }
                if (itemContext == _pieChart.SelectedItem) return true;
            }
            else if (_pieChart.SelectionMode == SliceSelectionMode.Multiple)
            {
                if (IsSliceDataInSelectedItems(slice)) return true;
            }
            else if (_pieChart.SelectionMode == SliceSelectionMode.MultipleSlices && _pieChart.SelectedSlices.Contains(slice.Index)) return true;
            return false;
        }
        /// <summary>
        /// Checks if the data of a slice is contained wholly or partially in the <see cref="PieChartBase.SelectedItems"/> collection.
        /// </summary>
        /// <param name="slice">The slice that is checked.</param>
        /// <returns>True if the slice's data is contained in <see cref="PieChartBase.SelectedItems"/>; false otherwise.</returns>
        internal bool IsSliceDataInSelectedItems(Slice slice)
        {
            object itemContext = slice.DataContext;
            if (slice.IsOthersSlice)
            {
                IList items = (IList)itemContext;
                foreach (var item in items)
                    if (_pieChart.SelectedItems.Contains(item)) return true;
            }
            else if (_pieChart.SelectedItems.Contains(itemContext)) return true;
            return false;
        }
        /// <summary>
        /// Gets the <see cref="PieChartBase.SelectedItem"/> for the <see cref="PieChartBase"/> with <see cref="PieChartBase.SelectionMode"/> set to <see cref="SliceSelectionMode.Single"/>
        /// for a particular slice.
        /// </summary>
        /// <param name="slice">The slice for which to get the selected item.</param>
        /// <returns>The <see cref="PieChartBase.SelectedItem"/> for the <see cref="PieChartBase"/> with <see cref="PieChartBase.SelectionMode"/> set to <see cref="SliceSelectionMode.Single"/>.</returns>
        internal object GetSliceItemForSingleSelect(Slice slice)
        {
            object itemContext = slice.DataContext;
            //if slice is not others simply check if it is the same as the SelectedItem
            if (!slice.IsOthersSlice)
            {
                if (_pieChart.SelectedItem != itemContext)
                    return itemContext;
                else
                    return null;
            }
            //otherwise check if it is already the value of the selecteditem
            else
            {
                //if the others context is already selected
                if (_pieChart.SelectedItem is PieSliceOthersContext)
                    return null;
                //if it is different than the previously selected item create new others context object for the new others slice
                else return new PieSliceOthersContext() { Data = slice.DataContext as IList, Slice = slice };
            }
        }
        /// <summary>
        /// Selects an item in the <see cref="PieChartBase.SelectedItems"/> collection.
        /// </summary>
        /// <param name="item">The item that is to be added or removed based on whether it is currently selected.</param>
        /// <returns>True when event was cancelled by the end user; false otherwise.</returns>
        internal bool MultiSelectItem(object item, bool forceRemove)
        {
            bool cancel = false;
            if (forceRemove)
            {
                if (_pieChart.SelectedItems.Contains(item))
                    cancel = RemoveFromSelectedItems(item);
            }
            else
            {
                if (!_pieChart.SelectedItems.Contains(item))
                    cancel = AddToSelectedItems(item);
                else
                    cancel = RemoveFromSelectedItems(item);
            }
            return cancel;
        }
        /// <summary>
        /// Selects an item in the <see cref="PieChartBase.SelectedItems"/> collection.
        /// </summary>
        /// <param name="item">The item that is to be added or removed based on whether it is currently selected.</param>
        /// <returns>True when event was cancelled by the end user; false otherwise.</returns>
        internal bool MultiSelectItem(object item)
        {
            return MultiSelectItem(item, false);
        }
        /// <summary>
        /// Removes an item from the <see cref="PieChartBase.SelectedItems"/> collection if the end user did not cancel the <see cref="PieChartBase.SelectedItemsChanging"/> event.
        /// </summary>
        /// <param name="item">The item to remove.</param>
        /// <returns>True when event was cancelled by the end user; false otherwise.</returns>
        internal bool RemoveFromSelectedItems(object item)
        {
            SelectedItemsChangingEventArgs args = new SelectedItemsChangingEventArgs(_pieChart.SelectedItems, new ObservableCollection<object>(), _pieChart.SelectedItems);
            _pieChart.OnSelectedItemsChanging(this, args);
            if (!args.Cancel)
                _pieChart.SelectedItems.Remove(item);
            return args.Cancel;
        }
        /// <summary>
        /// Adds an item to the <see cref="PieChartBase.SelectedItems"/> collection if the end user did not cancel the <see cref="PieChartBase.SelectedItemsChanging"/> event.
        /// </summary>
        /// <param name="item">The item to add.</param>
        /// <returns>True when event was cancelled by the end user; false otherwise.</returns>
        internal bool AddToSelectedItems(object item)
        {
            SelectedItemsChangingEventArgs args = new SelectedItemsChangingEventArgs(_pieChart.SelectedItems, new ObservableCollection<object>() { item }, _pieChart.SelectedItems);
            _pieChart.OnSelectedItemsChanging(this, args);
            if (!args.Cancel)
                _pieChart.SelectedItems.Add(item);
            return args.Cancel;
        }
        /// <summary>
        /// Selects a slice when the selection mode is <see cref="SliceSelectionMode.Single"/>.
        /// </summary>
        /// <param name="slice">The slice that is to be selected.</param>
        internal void SingleSelectSlice(Slice slice)
        {
            _pieChart.SelectedItem = GetSliceItemForSingleSelect(slice);
        }
        /// <summary>
        /// Selects a slice when the selection mode is <see cref="SliceSelectionMode.Multiple"/>.
        /// </summary>
        /// <param name="slice">The slice that is to be selected.</param>
        internal void MultiSelectSlice(Slice slice)
        {
            if (slice.IsOthersSlice)
            {
                IList items = slice.DataContext as IList;
                int contained = 0;
                foreach (var item in items)
                    if (_pieChart.SelectedItems.Contains(item))
                        contained++;

                bool forceRemove = contained > 0 && contained < items.Count;

                foreach (var item in items)
                {
                    MultiSelectItem(item, forceRemove);
                }
                if (IsSliceDataInSelectedItems(slice))
                    _pieChart.SelectedItem = new PieSliceOthersContext() { Data = slice.DataContext as IList, Slice = slice };
                else
                    _pieChart.SelectedItem = _pieChart.SelectedItems.Count > 0 ? _pieChart.SelectedItems[_pieChart.SelectedItems.Count - 1] : null;
            }
            else
            {
                MultiSelectItem(slice.DataContext);
                _pieChart.SelectedItem = _pieChart.SelectedItems.Count > 0 ? _pieChart.SelectedItems[_pieChart.SelectedItems.Count - 1] : null;
            }
        }
        /// <summary>
        /// Sets the value of the <see cref="Slice.IsSelected"/> property without raising an event for change of the selection
        /// </summary>
        /// <param name="slice">The <see cref="Slice"/> for which to set the <see cref="Slice.IsSelected"/> property.</param>
        internal void SetSliceSelectionState(Slice slice)
        {
            if (slice != null)
            {
                slice.StopSelectionNotify = true;
                slice.IsSelected = IsSliceDataSelected(slice);
                slice.StopSelectionNotify = false;
            }
        }
    }
}
