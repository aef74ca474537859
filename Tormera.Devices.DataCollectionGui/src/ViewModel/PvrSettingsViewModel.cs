/*
 * Keeps a PVRSettings object and its editing state in step, in both directions. Assigning Details
 * copies the record flag, field filters, per-array selections and class option out of the settings
 * and rewires the event handlers. After that, edits flow back: field selection changes set filter
 * flags, RecordPvrFiles writes through, and a change to an array's Selected flag or to the class
 * option rewrites that array's ClassesToRecord. The write-back handlers use _details, so Details
 * is expected to be assigned before the user edits anything.
 */
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.Localization;
using Tormera.Core;
using Tormera.Devices.DataCollection.ADR.Setup;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using res = Tormera.Devices.DataCollection.ADR.Properties.Resources;

namespace Tormera.Devices.DataCollectionGui.ViewModel
{
    public class PvrSettingsViewModel : NotifyPropertyChangedBase
    {
        /// <summary>
        /// Highest class number. For example, CommaDelimitedClassesStartingAt(4) yields the 29
        /// values "4,5,...,32".
        /// </summary>
        private const int maxClass = 32;

        public ObservableCollection<PvrArraySelection> ArrayOptions { get; } = new();

        /// <summary>
        /// UpdateArrayOption looks up the current selection here, so every value ClassOptionSet can
        /// hold needs an entry, or the lookup throws.
        /// </summary>
        private static readonly Dictionary<PvrClassSelection, Action<PVRArraySettings>> UpdateClassSelection = new()
        {
            { PvrClassSelection.AllClasses, (a) => a.ClassesToRecord.SetAbove(0) },
            { PvrClassSelection.Class4AndHigher, (a) => a.ClassesToRecord.SetAbove(3) },
        };

        public PvrSettingsViewModel()
        {
            // One option is built for each enum value, with its label read from the resource key
            // "PvrClassSelection_{value}", falling back if the key is missing.
            ClassOptionSet = new OptionSet<PvrClassSelection>(Enum.GetValues<PvrClassSelection>(),
                o => new ListOption<PvrClassSelection>(o, Properties.Resources.ResourceManager.GetStringWithFallback($"PvrClassSelection_{o}")));
            // Field items start unselected; the Details setter later sets each one from the filter
            // flags.
            PvrFieldOptions = new(c => new(c, false), (new EnumLocalizer<PVRFileFilterFlags>(res.ResourceManager, true)).List);
            // Selection changes, not item flags, are what drive the filter flags in _details.
            PvrFieldOptions.SelectedItems.CollectionChanged += FieldSelectionUpdated;
        }

        public ListSelectionViewModel<LocalizedEnumItem<PVRFileFilterFlags>, PvrFileFilterSelectableItem> PvrFieldOptions { get; }

        private void PropagateSettingChangeNotification(object sender, SettingChangeEventArgs e)
        {
            // No Event args?  That seems to indicate that everything should update.  It will be more efficient than testing a variety of condition sets
            OnPropertyChanged(nameof(Details));
        }

        public PVRSettings Details
        {
            get => _details;
            // Null is replaced by a new PVRSettings, so _details is not null after any assignment;
            // the rebuild runs only when SetField reports a different reference.
            set
            {
                var oldDetails = _details;

                if (SetField(ref _details, value ?? new()))
                {
                    // Detaching first keeps the SelectedValue assignment below from rewriting the
                    // arrays' loaded ClassesToRecord, and keeps the old settings from raising
                    // Details notifications.
                    ClassOptionSet.PropertyChanged -= ClassOptionChanged;
                    if (oldDetails != null)
                        oldDetails.Changed -= PropagateSettingChangeNotification;

                    // A null flag reads as false. It is then written back to _details only if it
                    // differs from the current view value, so null can stay null.
                    RecordPvrFiles = _details.RecordPvrFiles.HasValue && _details.RecordPvrFiles.Value;
                    ForAllArrays = _details.ArraySettings.CollectForAllArrays;

                    //Fields
                    foreach (var item in PvrFieldOptions.AvailableItems)
                    {
                        item.Selected = _details.Filters[item.Item.Value];
                    }

                    //Arrays
                    foreach (var array in ArrayOptions)
                    {
                        // Old options are unsubscribed before Clear so discarded items no longer
                        // call UpdateArrayOption.
                        array.PropertyChanged -= ArrayPropertyUpdated;
                    }

                    ArrayOptions.Clear();
                    // Array settings are indexed from 1 to Count inclusive, and the same 1-based
                    // index is given to each option.
                    for (int index = 1; index <= _details.ArraySettings.Count; index++)
                    {
                        var arrayOption = new PvrArraySelection(index, _details.ArraySettings[index]);
                        arrayOption.PropertyChanged += ArrayPropertyUpdated;
                        ArrayOptions.Add(arrayOption);
                    }

                    _applyToAllArrays = _details.ArraySettings.CollectForAllArrays;
                    var selection = DetermineClassOptionSelection();
                    ClassOptionSet.SelectedValue = selection;
                    _details.Changed += PropagateSettingChangeNotification;
                    ClassOptionSet.PropertyChanged += ClassOptionChanged;
                }
            }
        }

        // Without this PropertyChanged handler, the settings will not be updated
        // after load if the SelectedValue is the same as the option that was loaded.
        // We want it because copy and paste want the settings to be updated.
        private void ClassOptionChanged(object sender, PropertyChangedEventArgs e)
        {
            // Only a SelectedValue change re-applies the class range; every array is rewritten,
            // whether selected or not.
            if (e.PropertyName == nameof(ClassOptionSet.SelectedValue))
            {
                foreach (var array in ArrayOptions)
                {
                    UpdateArrayOption(array);
                }
            }
        }

        private void UpdateArrayOption(PvrArraySelection arrayOption)
        {
            // A selected array gets the range for the current class option, while an unselected
            // one records no classes at all.
            if (arrayOption.Selected)
            {
                UpdateClassSelection[ClassOptionSet.SelectedValue](arrayOption.ArraySettings);
            }
            else
            {
                arrayOption.ArraySettings.ClassesToRecord.Clear();
            }
        }

        /// <summary>
        /// The first non-empty class list decides the result. "1,...,32" maps to AllClasses,
        /// "4,...,32" maps to Class4AndHigher, and any other list, or no non-empty list, leaves the
        /// AllClasses default. Every later non-empty list must match the first exactly, or this
        /// throws; empty lists are skipped.
        /// </summary>
        private PvrClassSelection DetermineClassOptionSelection()
        {
            var selection = PvrClassSelection.AllClasses;

            var foundSettings = string.Empty;

            foreach (var array in _details.ArraySettings.Entries)
            {
                var arraySettings = array.ClassesToRecord.AsCommaDelimited;
                if (string.IsNullOrEmpty(foundSettings) && !string.IsNullOrEmpty(arraySettings))
                {
                    // When setting class options, this expected behavior is set in the
                    // passengers tab when "all classes" is selected.
                    if (string.Equals(arraySettings, CommaDelimitedClassesStartingAt(1), StringComparison.Ordinal))
                    {
                        selection = PvrClassSelection.AllClasses;
                    }
                    else
                    {
                        // Setting class 4 and up
                        if (string.Equals(arraySettings, CommaDelimitedClassesStartingAt(4), StringComparison.Ordinal))
                        {
                            selection = PvrClassSelection.Class4AndHigher;
                        }
                    }

                    // Cache the setting to check the next array against
                    foundSettings = arraySettings;
                }
                else
                {
                    if (!string.IsNullOrEmpty(arraySettings))
                    {
                        // All the entries better be the same right now, otherwise 
                        // something wasn't done correctly.
                        if (!string.Equals(foundSettings, arraySettings, StringComparison.Ordinal))
                        {
                            throw new InvalidOperationException("Different sets of classes are not supported.");
                        }
                    }
                }
            }

            return selection;
        }

        private string CommaDelimitedClassesStartingAt(int firstClass)
        {
            // Range count is maxClass - firstClass + 1, so for firstClass 1 it yields 32 numbers,
            // from 1 to 32.
            return string.Join(",", Enumerable.Range(firstClass, maxClass - firstClass + 1));
        }

        private void ArrayPropertyUpdated(object sender, PropertyChangedEventArgs e)
        {
            // The type check ignores senders that are not array options, and other property names
            // are ignored too.
            if (e.PropertyName == nameof(PvrArraySelection.Selected) &&
                sender is PvrArraySelection arrayOption)
            {
                UpdateArrayOption(arrayOption);
            }
        }

        public bool RecordPvrFiles
        {
            get => _recordPvrFiles;
            set
            {
                if (SetField(ref _recordPvrFiles, value))
                {
                    _details.RecordPvrFiles = value;
                }
            }
        }

        public OptionSet<PvrClassSelection> ClassOptionSet { get; }

        public bool ForAllArrays
        {
            get => _applyToAllArrays;
            // Writes only the view field; the settings value is read into it by the Details
            // setter.
            set => SetField(ref _applyToAllArrays, value);
        }

        private void FieldSelectionUpdated(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs changes)
        {
            // Removed items clear their flags and added items set them, and a Replace does both. A
            // Reset carries neither list, so it leaves the flags unchanged.
            if (changes.OldItems != null)
            {
                foreach (var item in changes.OldItems.OfType<LocalizedEnumItem<PVRFileFilterFlags>>())
                {
                    _details.Filters[item.Value] = false;
                }
            }

            if (changes.NewItems != null)
            {
                foreach (var item in changes.NewItems.OfType<LocalizedEnumItem<PVRFileFilterFlags>>())
                {
                    _details.Filters[item.Value] = true;
                }
            }
        }


        /// <summary>
        /// Assigned only through Details, which also moves the Changed subscription.
        /// </summary>
        private PVRSettings _details;
        private bool _recordPvrFiles;
        private bool _applyToAllArrays;
    }
}
