/*
 * Edits one array's export flags and lane number. Read copies values from ArrayData into the
 * fields, Write copies them back, and every setter recomputes HasChanges by comparing the fields
 * with ArrayData. Lane and SelectedLane keep each other in step: setting Lane picks the matching
 * entry from a list of ten lanes, and picking an entry sets Lane. Without ArrayData, Read and
 * Write do nothing and HasChanges is false.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Tormera.Common;

namespace Tmg.ViewModel
{
    public class TmgArrayViewModel : NotifyPropertyChangedBase
    {
        private bool _weight, _volume, _speed, _perVehicle, _class;

        private int _lane;

        private bool _hasChanges;

        private IEnumerable<LookupItem<int>> _lanes;
        private LookupItem<int> _selectedLane;

        public TmgArrayViewModel()
        {
            // Lanes is built first because the Lane setter searches it, and that search would
            // throw on a null list.
            LaneSelectionList();
        }

        public ITmgArrayDetails ArrayData { get; set; }

        public void Read()
        {
            if (ArrayData == null)
            {
                return;
            }

            Weight = ArrayData.Weight;
            Volume = ArrayData.Volume;
            Speed = ArrayData.Speed;
            PerVehicle = ArrayData.PerVehicle;
            Class = ArrayData.Class;
            Lane = ArrayData.Lane;

            // The setters only recheck when a value changes. This final call resets HasChanges
            // even when nothing changed during the read.
            CheckForChanges();
        }

        public void Write()
        {
            if (ArrayData == null)
            {
                return;
            }

            ArrayData.Weight = Weight;
            ArrayData.Volume = Volume;
            ArrayData.Speed = Speed;
            ArrayData.PerVehicle = PerVehicle;
            ArrayData.Class = Class;
            ArrayData.Lane = Lane;

            // After copying back, fields and ArrayData match, so this sets HasChanges to false.
            CheckForChanges();
        }

        public bool HasChanges
        {
            get => _hasChanges;
            set => SetField(ref _hasChanges, value);
        }

        private void CheckForChanges()
        {
            if (ArrayData == null)
            {
                HasChanges = false;
                return;
            }

            // HasChanges is true if any single field differs from the stored data.
            HasChanges = _weight != ArrayData.Weight || _volume != ArrayData.Volume || _speed != ArrayData.Speed
                || _perVehicle != ArrayData.PerVehicle || _class != ArrayData.Class || _lane != ArrayData.Lane;
        }

        private void LaneSelectionList()
        {
            // Lanes are numbered 1 to 10. Only lane 1 gets the Slowest text passed to the format
            // as its second argument.
            var lanes = Enumerable.Range(1, 10).Select(a =>
                new LookupItem<int>(
                    string.Format(System.Globalization.CultureInfo.CurrentCulture, Properties.Resources.LaneSelection, a,
                    a < 2 ? Properties.Resources.Slowest : string.Empty), a)).ToList();

            Lanes = lanes;
        }

        public bool Class
        {
            get => _class;
            set
            {
                if (SetField(ref _class, value))
                {
                    CheckForChanges();
                }
            }
        }

        public IEnumerable<LookupItem<int>> Lanes
        {
            get => _lanes;
            set => SetField(ref _lanes, value);
        }

        public LookupItem<int> SelectedLane
        {
            get => _selectedLane;
            set
            {
                // SetField returns false when the item is unchanged. Returning here stops the two
                // setters from calling each other endlessly.
                if (!SetField(ref _selectedLane, value, nameof(SelectedLane)))
                {
                    return;
                }

                // This re-enters the Lane setter, which selects the same item. SetField then
                // returns false there, so the cycle ends.
                Lane = value.Code;
            }
        }

        public int Lane
        {
            get => _lane;
            set
            {
                if (SetField(ref _lane, value))
                {
                    CheckForChanges();

                    // An unknown lane falls back to the first entry. For example, Lane = 12
                    // selects the lane 1 item, whose setter then sets Lane to 1, so Lane ends as
                    // 1.
                    var selectedLane = Lanes.FirstOrDefault(a => a.Code == value) ?? Lanes.FirstOrDefault();

                    SelectedLane = selectedLane;
                    Lane = selectedLane?.Code ?? value;
                }
            }
        }

        public bool PerVehicle
        {
            get => _perVehicle;
            set
            {
                if (SetField(ref _perVehicle, value))
                {
                    CheckForChanges();
                }
            }
        }

        public bool Speed
        {
            get => _speed;
            set
            {
                if (SetField(ref _speed, value))
                {
                    CheckForChanges();
                }
            }
        }

        public bool Volume
        {
            get => _volume;
            set
            {
                if (SetField(ref _volume, value))
                {
                    CheckForChanges();
                }
            }
        }

        public bool Weight
        {
            get => _weight;
            set
            {
                if (SetField(ref _weight, value))
                {
                    CheckForChanges();
                }
            }
        }

        /// <summary>
        /// The label uses ArrayData.Channel rather than Lane, so ArrayData must be set before Label
        /// is read.
        /// </summary>
        public string Label => string.Format(System.Globalization.CultureInfo.CurrentCulture, "Lane {0}", ArrayData.Channel);
    }
}
