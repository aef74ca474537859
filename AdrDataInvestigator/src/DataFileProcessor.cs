/*
 * Loads a data file through an injected loader, keeps the loaded object, and can write that
 * object's text form to an injected output. When the loaded object is a binned data file, Load
 * copies the file's recorded speed, length and weight units into static converter defaults and
 * into this instance's UnitsOperations; for any other type it only makes sure registry unit
 * settings exist. SaveAsText relies on a prior Load, since it writes whatever object the load
 * callback stored.
 */
using System;
using Tormera.Common;
using Tormera.Common.IO;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Module;
using Tormera.Devices.DataCollection.ADR.PVR;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator
{
    public class DataFileProcessor
    {
        private readonly IFileLoader _fileLoader;
        private readonly IOutputFile _outputFile;
        /// <summary>
        /// Holds whatever object the loader handed to the Load callback; it is null until a
        /// callback has run, and each later load replaces it.
        /// </summary>
        private object _currentFile;
        private UnitsOperations _unitsOperations;

        public DataFileProcessor(IFileLoader fileLoader, IOutputFile outputWriter)
        {
            _fileLoader = fileLoader;
            _outputFile = outputWriter;
            _unitsOperations = new UnitsOperations();
        }

        public object CurrentFile
        {
            get { return _currentFile; }
        }

        /// <summary>
        /// Returns whatever the loader's Load returns; the callback passed to it always returns
        /// true.
        /// </summary>
        public bool Load(string filename)
        {
            // Category names handed to the registry helpers, which append "_Units" to each to form
            // the value name.
            const string speedResource = @"Speed";
            const string lengthResource = @"Length";
            const string weigthResource = @"Weight";

            var result = _fileLoader.Load(filename,
                                          data =>
                                              {
                                                  _currentFile = data;
                                                  // Only a binned file sets units from its own
                                                  // recorded values; every other loaded type goes to
                                                  // the registry branch.
                                                  if (_currentFile is AdrBinnedDataFile)
                                                  {
                                                      var binnedDataFile = (AdrBinnedDataFile)_currentFile;
                                                      // Each unit picks option index 0 for miles per hour,
                                                      // feet or kips, and index 1 for any other recorded
                                                      // value. For example, a file recorded in kilometers
                                                      // per hour selects SpeedOptions[1], and
                                                      // BinFileSpeedUnits becomes KilometersPerHour.
                                                      // ApplicationDefaults are static properties, so the
                                                      // choice is shared across the process rather than
                                                      // held by this instance.
                                                      Core.Converters.SpeedConverterParameter.ApplicationDefaults =
                                                          binnedDataFile.RecordedSpeedUnits == FileSpeedUnit.MilesPerHour
                                                          ? Core.Converters.SpeedConverterParameter.SpeedOptions[0]
                                                          : Core.Converters.SpeedConverterParameter.SpeedOptions[1];
                                                      _unitsOperations.BinFileSpeedUnits =
                                                          (binnedDataFile).RecordedSpeedUnits == FileSpeedUnit.MilesPerHour
                                                              ? FileSpeedUnit.MilesPerHour
                                                              : FileSpeedUnit.KilometersPerHour;

                                                      Core.Converters.LengthConverterParameter.ApplicationDefaults =
                                                          binnedDataFile.RecordedLengthUnits == FileLengthUnit.Feet
                                                          ? Core.Converters.LengthConverterParameter.LengthOptions[0]
                                                          : Core.Converters.LengthConverterParameter.LengthOptions[1];
                                                      _unitsOperations.BinFileLengthUnits =
                                                          (binnedDataFile).RecordedLengthUnits == FileLengthUnit.Feet
                                                              ? FileLengthUnit.Feet
                                                              : FileLengthUnit.Meters;

                                                      Core.Converters.WeightConverterParameter.ApplicationDefaults =
                                                          binnedDataFile.RecordedWeightUnits == FileWeightUnit.Kips
                                                          ? Core.Converters.WeightConverterParameter.WeightOptions[0]
                                                          : Core.Converters.WeightConverterParameter.WeightOptions[1];
                                                      _unitsOperations.BinFileWeightUnits =
                                                          (binnedDataFile).RecordedWeightUnits == FileWeightUnit.Kips
                                                              ? FileWeightUnit.Kips
                                                              : FileWeightUnit.MetricTon;

                                                      // Weight also sets the gross-weight default by the
                                                      // same index rule, so gross weights follow the
                                                      // file's unit too.
                                                      Core.Converters.WeightConverterParameter.ApplicationGrossDefaults =
                                                          binnedDataFile.RecordedWeightUnits == FileWeightUnit.Kips
                                                          ? Core.Converters.WeightConverterParameter.GrossWeightOptions[0]
                                                          : Core.Converters.WeightConverterParameter.GrossWeightOptions[1];
                                                      
                                                  }
                                                  else
                                                  {
                                                      // GetUnitsFromRegistry returns "NF" only when the
                                                      // settings key exists but the value is missing, so a
                                                      // default is written in that case. If the key itself
                                                      // is absent it returns an empty string, and nothing
                                                      // is written here.
                                                      if (UnitsOperations.GetUnitsFromRegistry(speedResource) == "NF")
                                                          UnitsOperations.SaveMetricsInRegistry(speedResource, "FileSpeedUnit.MPH");

                                                      if (UnitsOperations.GetUnitsFromRegistry(lengthResource) == "NF")
                                                          UnitsOperations.SaveMetricsInRegistry(lengthResource, "FileLengthUnit.FEET");

                                                      if (UnitsOperations.GetUnitsFromRegistry(weigthResource) == "NF")
                                                          UnitsOperations.SaveMetricsInRegistry(weigthResource, "FileWeightUnit.KIPS");
                                                  }
                                                  return true;
                                              });
            return result;
        }

        public void SaveAsText(string filename)
        {
            try
            {
                // Open is inside the try, so the finally calls Close even when Open throws or the
                // current file is unsupported. The target is opened before the type check, so an
                // unsupported or null current file still opens it.
                _outputFile.Open(filename, false);

                // Binned and PVR files are written the same way, as one line of their ToString
                // text; anything else, including null before any load, throws
                // InvalidOperationException.
                if (_currentFile is AdrBinnedDataFile)
                    _outputFile.WriteLine(_currentFile.ToString());
                else if (_currentFile is PvrDataFile)
                    _outputFile.WriteLine(_currentFile.ToString());
                else
                    throw new InvalidOperationException("Cannot save as text.");
            }
            finally
            {
                _outputFile.Close();
            }
        }
    }
}
