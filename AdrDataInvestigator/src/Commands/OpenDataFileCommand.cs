/*
 * Turns the path held by the file view model into a loaded file view model. The command clears
 * CurrentFile, guesses a format from the extension and calls TryOpenFile with that guess. If
 * nothing loads, it tries each remaining format in enum order until one succeeds, and otherwise
 * falls back to NoFileLoadedViewModel. TryOpenFile asks the injected loader to parse the file as
 * one format and, on success, sets the unit properties and CurrentFile on the shared view model.
 * Units come from the binned file header or, for PVR data, from the registry.
 */
using System;
using System.IO;
using System.Linq;
using Tormera.Common.Commands;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Common;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.ADR6000;
using Tormera.Devices.DataCollection.AdrDataInvestigator.ViewModel;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator.Commands;

internal class OpenDataFileCommand: WpfUiCommandBase<DataInvestigatorFileViewModel>
	{
		/// <summary>
		/// Member order sets the order in which the fallback formats are tried after the extension
		/// guess.
		/// </summary>
		private enum KnownFileType
		{
			AdrBinnedData,
			AdrPvrData,
			BinarySetupFile,
			XmlSetupFile,
			Adr6000Configuration
		}

		/// <summary>
		/// Does the parsing for every format; each result is used only when its Try call returns
		/// true.
		/// </summary>
		private readonly IFileLoadShim _fileLoader;

		public OpenDataFileCommand(IFileLoadShim fileLoader)
		{
			_fileLoader = fileLoader ?? throw new ArgumentNullException(nameof(fileLoader));
		}

		protected override void ExecuteInternal(DataInvestigatorFileViewModel parameter)
		{
			// Cleared first so the null checks below reflect only this attempt, and a failed open
			// never leaves the previous file showing.
			parameter.CurrentFile = null;
			var filePath = parameter.CurrentFilePath;
			if (!string.IsNullOrEmpty(filePath))
			{
				// Lower-cased so that ".BIN" and ".bin" give the same guess.
				var extension = Path.GetExtension(filePath).ToLowerInvariant();
				// Any unrecognised extension, including none, starts with binned data; e.g.
				// "trip.txt" tries binned, then PVR, binary setup, XML setup and ADR6000
				// configuration.
				var bestGuessFileType = extension switch
				{
					".bin" => KnownFileType.AdrBinnedData,
					".pvr" => KnownFileType.AdrPvrData,
					".stp" => KnownFileType.BinarySetupFile,
					".xmlsetup" => KnownFileType.XmlSetupFile,
					".6000cfg" => KnownFileType.Adr6000Configuration,
					_ => KnownFileType.AdrBinnedData
				};

				TryOpenFile(parameter, filePath, bestGuessFileType);

				if (parameter.CurrentFile == null)
				{
					// Skips the guess already tried above and stops at the first format that sets
					// CurrentFile.
					foreach (var fileType in Enum.GetValues<KnownFileType>().Where(p => p != bestGuessFileType))
					{
						TryOpenFile(parameter, filePath, fileType);
						if (parameter.CurrentFile != null)
							break;
					}
				}
			}

			// Also reached for a null or empty path, so CurrentFile is never null after execution.
			if (parameter.CurrentFile == null)
				parameter.CurrentFile = new NoFileLoadedViewModel(filePath);
		}

		private void TryOpenFile(DataInvestigatorFileViewModel parameter, string filename, KnownFileType fileType)
		{
			switch (fileType)
			{
				case KnownFileType.AdrBinnedData:
					if (_fileLoader.TryOpenFileAsAdrBinnedData(filename, out var binned))
					{
						// Any header value other than miles per hour, feet or pounds maps to
						// kilometres per hour, metres or kilograms.
						parameter.SpeedUnits = ((BinnedFileHeader)binned).RecordedSpeedUnits == FileSpeedUnit.MilesPerHour ? Tormera.Common.Conversion.SpeedUnit.MilesPerHour : Tormera.Common.Conversion.SpeedUnit.KilometersPerHour;
						parameter.LengthUnits = ((BinnedFileHeader)binned).RecordedLengthUnits == FileLengthUnit.Feet ? Tormera.Common.Conversion.LengthUnit.Feet : Tormera.Common.Conversion.LengthUnit.Meters;
						parameter.WeightUnits = ((BinnedFileHeader)binned).RecordedWeightUnits == FileWeightUnit.Pounds ? Tormera.Common.Conversion.WeightUnit.Pounds : Tormera.Common.Conversion.WeightUnit.Kilograms;
						parameter.CurrentFile = new BinnedDataViewModel(binned, parameter.ConverterParameters);
					}
					break;
				case KnownFileType.AdrPvrData:
					if (_fileLoader.TryOpenFileAsAdrPvrData(filename, out var pvr))
					{
						// PVR data takes its units from the registry rather than from a file
						// header.
						PopulateMeasurementUnitPreferencesFromRegistry(parameter);
						parameter.CurrentFile = new PvrDataViewModel(pvr);
					}
					break;
				case KnownFileType.BinarySetupFile:
					if (_fileLoader.TryOpenFileAsBinarySetup(filename, out var adrSetup))
					{
						parameter.CurrentFile = new SetupFileViewModel(adrSetup);
					}
					break;
				case KnownFileType.XmlSetupFile:
					if (_fileLoader.TryOpenFileAsXmlSetup(filename, out var xmlSetup))
					{
						// Marked as text so the save commands write it back with SaveToText.
						parameter.CurrentFile = new SetupFileViewModel(xmlSetup) {UseBinaryFormat = false};
					}
					break;
				case KnownFileType.Adr6000Configuration:
					if (_fileLoader.TryOpenFileAsAdr6000Configuration(filename, out var adr6000ConfigurationPackage))
					{
						parameter.CurrentFile = new Adr6000ConfigurationViewModel(adr6000ConfigurationPackage);
					}
					break;
				default:
					// Hit only for a KnownFileType value that has no case here.
					throw new ArgumentOutOfRangeException(nameof(fileType), fileType, null);
			}
		}

		/// <summary>
		/// Any registry value that does not parse as a member of the matching enum leaves that unit
		/// unchanged.
		/// </summary>
		private void PopulateMeasurementUnitPreferencesFromRegistry(DataInvestigatorFileViewModel parameter)
		{
			var registryValue = UnitsOperations.GetUnitsFromRegistry(RegistryKey.Speed);
			if (Enum.TryParse(registryValue, out FileSpeedUnit speedUnit))
			{
				// Only miles per hour and feet per second change SpeedUnits; any other parsed
				// speed keeps the current unit but is still passed to SetSpeedSelectedValues.
				switch (speedUnit)
				{
					case FileSpeedUnit.MilesPerHour:
						parameter.SpeedUnits = Tormera.Common.Conversion.SpeedUnit.MilesPerHour;
						break;
					case FileSpeedUnit.FeetPerSecond:
						parameter.SpeedUnits = Tormera.Common.Conversion.SpeedUnit.FeetPerSecond;
						break;
				}

				UnitsOperations.SetSpeedSelectedValues(speedUnit);
			}

			registryValue = UnitsOperations.GetUnitsFromRegistry(RegistryKey.Length);
			if (Enum.TryParse(registryValue, out FileLengthUnit lengthUnit))
			{
				switch (lengthUnit)
				{
					case FileLengthUnit.Feet:
						parameter.LengthUnits = Tormera.Common.Conversion.LengthUnit.Feet;
						break;
					case FileLengthUnit.Meters:
						parameter.LengthUnits = Tormera.Common.Conversion.LengthUnit.Meters;
						break;
				}

				UnitsOperations.SetLengthSelectedValues(lengthUnit);
			}

			registryValue = UnitsOperations.GetUnitsFromRegistry(RegistryKey.Weight);
			if (Enum.TryParse(registryValue, out FileWeightUnit weightUnit))
			{
				switch (weightUnit)
				{
					case FileWeightUnit.Pounds:
						parameter.WeightUnits = Tormera.Common.Conversion.WeightUnit.Pounds;
						break;
					case FileWeightUnit.Kilograms:
						parameter.WeightUnits = Tormera.Common.Conversion.WeightUnit.Kilograms;
						break;
				}
			}

		}

		public override string Text => Properties.Resources.OpenDataFileCommand_Text;
		public override string ToolTip => Properties.Resources.OpenDataFileCommand_ToolTip;
	}
