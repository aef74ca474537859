using Tormera.Common;
using Tormera.Core.Converters;
using Tormera.Devices.DataCollection.ADR.Binned;
using Microsoft.Win32;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator
{
    internal class UnitsOperations
    {
        public FileSpeedUnit BinFileSpeedUnits { get; set; }

        public FileLengthUnit BinFileLengthUnits { get; set; }

        public FileWeightUnit BinFileWeightUnits { get; set; }

        /// <summary>
        ///     Saves the speed, length or weight in the registry
        /// </summary>
        /// <param name = "category">Is the category of the unit to be changed such as Length, Speed or Weight</param>
        /// <param name = "units">Is the actual unit value of the category passed</param>
        public static void SaveMetricsInRegistry(string category, string units)
        {
            var registrykey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\Galtetia\DataInvestigator");

            if (registrykey != null)
                registrykey.SetValue(category + "_Units", units);
            registrykey?.Dispose();
        }

        /// <summary>
        ///     Gets the Metric Unit settings from the Registry
        /// </summary>
        /// <param name = "category">Is the category of the unit to be changed such as Length, Speed or Weight</param>
        /// <returns>Actual unit value of the category passed</returns>
        public static string GetUnitsFromRegistry(string category)
        {
            var registrykey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\Galtetia\DataInvestigator");
            //Boilerplate default
            var metricUnits = string.Empty;
            if (registrykey != null)
            {
                string categoryValue = category + "_Units";
                metricUnits = registrykey.GetValue(categoryValue)?.ToString() ?? "NF";
            }

            registrykey?.Dispose();
            return metricUnits;
        }

        public static void SetSpeedSelectedValues(FileSpeedUnit units)
        {
            SpeedConverterParameter.ApplicationDefaults =
               units == FileSpeedUnit.MilesPerHour
               ? SpeedConverterParameter.SpeedOptions[0]
               : SpeedConverterParameter.SpeedOptions[1];
        }

        public static void SetLengthSelectedValues(FileLengthUnit units)
        {
            LengthConverterParameter.ApplicationDefaults =
                units == FileLengthUnit.Feet
                ? LengthConverterParameter.LengthOptions[0]
                : LengthConverterParameter.LengthOptions[1];
        }

        public static void SetWeightSelectedValues(FileWeightUnit units)
        {
            WeightConverterParameter.ApplicationDefaults =
                units == FileWeightUnit.Kips
                ? WeightConverterParameter.WeightOptions[0]
                : WeightConverterParameter.WeightOptions[1];

            WeightConverterParameter.ApplicationGrossDefaults =
               units == FileWeightUnit.Kips
               ? WeightConverterParameter.GrossWeightOptions[0]
               : WeightConverterParameter.GrossWeightOptions[1];
        }

    }
}
