/*
 * Holds the state of one open data file window: its path, the view model for the loaded file, and
 * the chosen speed, length and weight display units. Each unit setter turns the enum into a
 * converter parameter on ConverterParameters. It then asks the current file view model to refresh,
 * so unit-dependent text is re-rendered. A new instance starts with a NoFileLoadedViewModel as its
 * current file.
 */
using System;
using System.Windows;
using Tormera.Common;
using Tormera.Common.Conversion;
using Tormera.Core.Converters;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator.ViewModel
{
    public class DataInvestigatorFileViewModel : NotifyPropertyChangedBase
    {
        private string _currentFilePath;
        private IDataFileViewModel _currentFile;

        /// <summary>
        /// Only speed gets an explicit start value; length and weight start at their enums' default
        /// value. These initializers bypass the setters, so ConverterParameters is not touched
        /// until a setter sees a change.
        /// </summary>
        private SpeedUnit _speedUnit = SpeedUnit.Mile;
        private LengthUnit _lengthUnit;
        private WeightUnit _weightUnit;

        internal ConverterParameterSet ConverterParameters { get; } = new ConverterParameterSet();

        public DataInvestigatorFileViewModel()
        {
            CurrentFile = new NoFileLoadedViewModel();
        }

        public DataInvestigatorFileViewModel(string fileName, bool readOnly)
        {
            IsReadOnly = readOnly;
            CurrentFilePath = fileName;
            CurrentFile = new NoFileLoadedViewModel();
        }

        public string CurrentFilePath
        {
            get { return _currentFilePath; }
            set { SetField(ref _currentFilePath, value ?? string.Empty); }
        }

        public bool IsReadOnly { get; private set; }

        /// <summary>
        /// IsReadOnly is set only by the path constructor; the parameterless constructor leaves it
        /// false, so this is Visible.
        /// </summary>
        public Visibility HideIfReadOnly
        {
            get { return IsReadOnly ? Visibility.Collapsed : Visibility.Visible; }
        }

        public IDataFileViewModel CurrentFile
        {
            get { return _currentFile; }
            set { SetField(ref _currentFile, value); }
        }

        public SpeedUnit SpeedUnits
        {
            get { return _speedUnit; }
            set
            {
                if (SetField(ref _speedUnit, value))
                {
                    // Runs only when SetField reports a change, so setting the same unit again
                    // neither rewrites the parameter nor refreshes the file. An unlisted enum
                    // value throws after the field has already been set.
                    ConverterParameters.SpeedParameter = value switch
                    {
                        SpeedUnit.Mile => SpeedConverterParameter.MilesPerHour,
                        SpeedUnit.Kilometer => SpeedConverterParameter.KilometersPerHour,
                        _ => throw new ArgumentOutOfRangeException(nameof(value))
                    };

                    CurrentFile?.UpdateAfterUnitChange();
                }
            }
        }

        public LengthUnit LengthUnits
        {
            get { return _lengthUnit; }
            set
            {
                if (SetField(ref _lengthUnit, value))
                {
                    ConverterParameters.LengthParameter = value switch
                    {
                        LengthUnit.Foot => LengthConverterParameter.Feet,
                        LengthUnit.Meter => LengthConverterParameter.Meters,
                        _ => throw new ArgumentOutOfRangeException(nameof(value))
                    };

                    CurrentFile?.UpdateAfterUnitChange();
                }
            }
        }

        public WeightUnit WeightUnits
        {
            get { return _weightUnit; }
            set
            {
                if (SetField(ref _weightUnit, value))
                {
                    // Pound maps to kips and Kilogram to metric tons.
                    ConverterParameters.WeightParameter = value switch
                    {
                        WeightUnit.Pound => WeightConverterParameter.KIPS,
                        WeightUnit.Kilogram => WeightConverterParameter.MetricTon,
                        _ => throw new ArgumentOutOfRangeException(nameof(value))
                    };

                    CurrentFile?.UpdateAfterUnitChange();
                }
            }
        }
    }
}
