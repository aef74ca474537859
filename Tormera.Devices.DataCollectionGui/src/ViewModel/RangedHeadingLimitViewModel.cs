/*
 * Edits a heading's bin limits as an evenly spaced series described by a first limit, an increment
 * and an upper limit chosen from a list. The limits are stored as raw integers in the heading
 * settings. They are shown in customer units through the settings' unit converter, rounded to two
 * decimals. The constructor derives the first limit and increment from the first two stored
 * limits, then builds the upper-limit choices. Changing FirstLimit or Increment rewrites the
 * stored limit array, which always ends with 65534, and rebuilds the choices, though the two
 * setters do these steps in opposite order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using Infragistics.Windows.Controls;
using Tormera.Common;
using Tormera.Common.Gui.ViewModel;
using Tormera.Core.Converters;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollectionGui.Converters;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.ViewModel
{
    public class RangedHeadingLimitViewModel : NotifyPropertyChangedBase
    {
        private readonly HeadingSettings _headingSettings;

        private decimal _firstLimit;

        private decimal _increment;

        private decimal _maximumPossibleValue;

        private OptionSet<decimal> _upperLimitOptions;

#pragma warning disable CS0618
        /// <summary>
        /// Marked obsolete as an error, so any call from code fails to compile. It only supplies a
        /// Custom heading with fixed sample raw limits for the designer.
        /// </summary>
        [Obsolete("Not for use in code. Only present to support the WPF designer view during development.", true)]
        public RangedHeadingLimitViewModel()
            :this(
            new HeadingSettings(
            DataCollection.ADR.Binned.BinnedStudyHeadingType.Custom,new int[]{13411,15646,17882,20117,22352,24587,26822,29058,31293,
                33528,35763,37998,40233,42469,65534}))
#pragma warning restore CS0618
        {
            
        }
#pragma warning disable CS8618
public RangedHeadingLimitViewModel(HeadingSettings headingSettings)
#pragma warning restore CS8618
        {
            _headingSettings = headingSettings;
            UnitConverter = HeadingSettingsExtensions.GetUnitConverter(_headingSettings);
            // With two or more stored limits the increment is the gap between the first two. With
            // fewer, the first limit is raw 0 and the increment spans the whole raw range, which
            // leaves no upper-limit choices.
            if (_headingSettings.Limits.Length > 1)
            {
                _firstLimit = GetRoundedLimitInCustomerUnits(_headingSettings.Limits[0].Value);
                _increment = GetRoundedLimitInCustomerUnits(_headingSettings.Limits[1].Value - _headingSettings.Limits[0].Value);
            }
            else
            {
                _firstLimit = GetRoundedLimitInCustomerUnits(0);
                _increment = GetRoundedLimitInCustomerUnits(65535);                
            }
            _maximumPossibleValue = GetRoundedLimitInCustomerUnits(65535);
            _upperLimitOptions = new OptionSet<decimal>(Array.Empty<decimal>());
            UpdateUpperLimitOptions();
        }

        /// <summary>
        /// Converts a raw value and rounds it to two places, away from zero at the midpoint, so
        /// 12.345 becomes 12.35. The cast assumes the converter returns a boxed decimal.
        /// </summary>
        private decimal GetRoundedLimitInCustomerUnits(int value)
        {         
            return Math.Round((decimal)UnitConverter.Convert(value, typeof(decimal),null,CultureInfo.CurrentCulture), 2, MidpointRounding.AwayFromZero);
        }

        private void UpdateUpperLimitOptions()
        {
            var upperLimitsList = new List<decimal>();
            var newUpperLimit = _firstLimit + _increment;
            // Choices run from first plus increment up to, but not including, the maximum. For
            // example, first 10, increment 5 and maximum 30 give 15, 20 and 25. The
            // positive-increment check stops a zero or negative increment from looping forever.
            while (_increment > 0 && newUpperLimit < _maximumPossibleValue)
            {
                upperLimitsList.Add(newUpperLimit);
                newUpperLimit += _increment;

            }
            _upperLimitOptions.ItemsSource = _upperLimitOptions.BuildOptionListFrom(upperLimitsList);
            // The second-to-last stored limit is the top of the series, because the last entry is
            // always the 65534 terminator. The selection snaps to the closest choice, and on a tie
            // OrderBy's stable order picks the lower one.
            if (upperLimitsList.Count > 0 && _headingSettings.Limits.Length > 2)
            {
                var currentUpperLimit = GetRoundedLimitInCustomerUnits(_headingSettings.Limits[_headingSettings.Limits.Length - 2].Value);
                _upperLimitOptions.SelectedItem = _upperLimitOptions.ItemsSource.OrderBy(o => Math.Abs(o.Value - currentUpperLimit)).FirstOrDefault();
            }
        }

        public IValueConverter UnitConverter { get; }

        public decimal FirstLimit
        {
            get => _firstLimit;
            set
            {
                if (SetField(ref _firstLimit, value)) {
                    // Here the limits are rebuilt against the current selection before the choices
                    // are regenerated. The choices are then reselected from the newly stored
                    // series.
                    UpdateHeadingLimits();
                    UpdateUpperLimitOptions();
                }
            }
        }

        private void UpdateHeadingLimits()
        {
            var newHeadingLimits = new List<int>();
            var thisLimit = _firstLimit;
            // Includes every step up to and including the selected upper limit. For example, first
            // 10, increment 5 and selection 20 give 10, 15 and 20, each converted back to a raw
            // integer.
            while (_increment > 0 && thisLimit <= _upperLimitOptions.SelectedValue)
            {
                newHeadingLimits.Add(Convert.ToInt32(UnitConverter.ConvertBack(thisLimit, typeof(int), null,CultureInfo.CurrentCulture),CultureInfo.InvariantCulture));
                thisLimit += _increment;
            }
            // The terminator is appended even when the loop adds nothing, so the stored array is
            // never empty.
            newHeadingLimits.Add(65534);
            _headingSettings.Limits = newHeadingLimits.Select(s => new DorriVia.Binary.WORDField(s)).ToArray();
        }

        public decimal Increment
        {
            get => _increment;
            set
            {
                if (SetField(ref _increment, value)) {
                    // The choices are rebuilt first and reselected from the previously stored
                    // limits. The series is then written against that new selection.
                    UpdateUpperLimitOptions();
                    UpdateHeadingLimits();
                }                
            }
        }


        public OptionSet<decimal> UpperLimitOptions => _upperLimitOptions;
    }
}
