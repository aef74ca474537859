/*
 * Holds the single shared instance of each data-file command and each unit-setting command as
 * static members. The load and dialog shims are created once and shared: OpenDataFile,
 * AppendDataFile and AnalyzeFolder use one FileLoadShim, and SelectAndOpenDataFile and
 * OpenAnalyzedFile both pass their work to OpenDataFile. ShowProblem is the problem handler given
 * to AppendDataFile. Each unit command sets one unit on the view model it receives and then saves
 * that choice in the registry.
 */
using System.Windows;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Common.Gui.ViewModel;
using Tormera.Common.WPF.Views;
using Tormera.Devices.DataCollection.AdrDataInvestigator.ViewModel;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Common;

namespace Tormera.Devices.DataCollection.AdrDataInvestigator.Commands;

internal static class DataInvestigatorCommands
{
    /// <summary>
    /// Returns the user's choice as a ProblemResponse. With Retry it shows an OK/Cancel warning,
    /// where OK gives Retry and Cancel gives Cancel; for example, pressing Cancel returns Cancel.
    /// With Cancel it shows an error with only OK and returns Cancel. Any other default is returned
    /// unchanged and no box is shown.
    /// </summary>
    private static ProblemResponse ShowProblem(string message, ProblemResponse defaultResponse)
    {
        ProblemResponse response = defaultResponse;

        switch (defaultResponse)
        {
            case ProblemResponse.Retry:
                switch (
                    MessageBox.Show(
                        message,
                        Common.CommonResources.Warning,
                        MessageBoxButton.OKCancel,
                        MessageBoxImage.Warning,
                        MessageBoxResult.OK))
                {
                    // Any result other than OK or Cancel keeps the default, Retry.
                    case MessageBoxResult.OK:
                        response = ProblemResponse.Retry;
                        break;
                    case MessageBoxResult.Cancel:
                        response = ProblemResponse.Cancel;
                        break;
                }
                break;
            case ProblemResponse.Cancel:
                MessageBox.Show(
                    message,
                    Properties.Resources.UnableToContinue,
                    MessageBoxButton.OK,
                    MessageBoxImage.Error);
                break;
        }

        return response;
    }

    /// <summary>
    /// Static initializers run in the order they appear in the file, so these shims must stay above
    /// the commands that take them. If they were moved below, they would still be null when passed,
    /// and constructors such as AppendFileCommand's would throw ArgumentNullException while the
    /// type initializes.
    /// </summary>
    private static readonly FileLoadShim LoadShim = new();
    private static readonly OpenFileDialogShim OpenFileDialogShim = new();
    private static readonly SaveFileDialogShim SaveFileDialogShim = new();

    public static OpenDataFileCommand OpenDataFile { get; }
        = new OpenDataFileCommand(LoadShim);

    public static AppendFileCommand AppendDataFile { get; }
        = new AppendFileCommand(OpenFileDialogShim, LoadShim, ShowProblem);

    public static SaveFileCommand SaveDataFile { get; }
        = new SaveFileCommand();

    public static SaveFileAsCommand SaveDataFileAs { get; }
        = new SaveFileAsCommand(SaveFileDialogShim);

    public static AnalyzeFolderCommand AnalyzeFolder { get; }
        = new AnalyzeFolderCommand(new BrowseForFolder(), App.DialogService, new PathUtility(), LoadShim);

    /// <summary>
    /// OpenDataFile is declared above this initializer and the next one, so both receive an
    /// instance that already exists rather than null.
    /// </summary>
    public static SelectAndOpenFileCommand SelectAndOpenDataFile { get; }
        = new SelectAndOpenFileCommand(OpenFileDialogShim, OpenDataFile);

    public static OpenAnalyzedFileCommand OpenAnalyzedFile { get; }
        = new OpenAnalyzedFileCommand(OpenDataFile, App.DialogService);

    /// <summary>
    /// Each unit command dereferences its parameter with !, so it expects a view model. It sets the
    /// unit on that view model first and then stores a fixed registry string under the matching
    /// key, for example "MPH" under RegistryKey.Speed here.
    /// </summary>
    public static readonly WpfUiRelayCommand<DataInvestigatorFileViewModel?> SetSpeedUnitsToMilesPerHour
        = new WpfUiRelayCommand<DataInvestigatorFileViewModel?>(
            Properties.Resources.SetSpeedUnitsToMilesPerHour_Text,
            Properties.Resources.SetSpeedUnitsToMilesPerHour_ToolTip,
            execute: (DataInvestigatorFileViewModel? vm) =>
            {
                vm!.SpeedUnits = Common.Conversion.SpeedUnit.MilesPerHour;
                UnitsOperations.SaveMetricsInRegistry(RegistryKey.Speed, "MPH");
            });

    public static readonly WpfUiRelayCommand<DataInvestigatorFileViewModel?> SetSpeedUnitsToKilometersPerHour
        = new WpfUiRelayCommand<DataInvestigatorFileViewModel?>(
            Properties.Resources.SetSpeedUnitsToKilometersPerHour_Text,
            Properties.Resources.SetSpeedUnitsToKilometersPerHour_ToolTip,
            execute: (DataInvestigatorFileViewModel? vm) =>
            {
                vm!.SpeedUnits = Common.Conversion.SpeedUnit.KilometersPerHour;
                UnitsOperations.SaveMetricsInRegistry(RegistryKey.Speed, "KPH");
            });

    public static readonly WpfUiRelayCommand<DataInvestigatorFileViewModel?> SetLengthUnitsToFeet
        = new WpfUiRelayCommand<DataInvestigatorFileViewModel?>(
            Properties.Resources.SetLengthUnitsToFeet_Text,
            Properties.Resources.SetLengthUnitsToFeet_ToolTip,
            execute: (DataInvestigatorFileViewModel? vm) =>
            {
                vm!.LengthUnits = Common.Conversion.LengthUnit.Feet;
                UnitsOperations.SaveMetricsInRegistry(RegistryKey.Length, "FEET");
            });

    public static readonly WpfUiRelayCommand<DataInvestigatorFileViewModel?> SetLengthUnitsToMeters
        = new WpfUiRelayCommand<DataInvestigatorFileViewModel?>(
            Properties.Resources.SetLengthUnitsToMeters_Text,
            Properties.Resources.SetLengthUnitsToMeters_ToolTip,
            execute: (DataInvestigatorFileViewModel? vm) =>
            {
                vm!.LengthUnits = Common.Conversion.LengthUnit.Meters;
                UnitsOperations.SaveMetricsInRegistry(RegistryKey.Length, "METER");
            });

    public static readonly WpfUiRelayCommand<DataInvestigatorFileViewModel?> SetWeightUnitsToKips
        = new WpfUiRelayCommand<DataInvestigatorFileViewModel?>(
            Properties.Resources.SetWeightUnitsToKips_Text,
            Properties.Resources.SetWeightUnitsToKips_ToolTip,
            execute: (DataInvestigatorFileViewModel? vm) =>
            {
                vm!.WeightUnits = Common.Conversion.WeightUnit.Kips;
                UnitsOperations.SaveMetricsInRegistry(RegistryKey.Weight, "KIPS");
            });

    public static readonly WpfUiRelayCommand<DataInvestigatorFileViewModel?> SetWeightUnitsToTonnes
        = new WpfUiRelayCommand<DataInvestigatorFileViewModel?>(
            Properties.Resources.SetWeightUnitsToTonnes_Text,
            Properties.Resources.SetWeightUnitsToTonnes_ToolTip,
            execute: (DataInvestigatorFileViewModel? vm) =>
            {
                vm!.WeightUnits = Common.Conversion.WeightUnit.Tonnes;
                UnitsOperations.SaveMetricsInRegistry(RegistryKey.Weight, "TONNES");
            });
}
