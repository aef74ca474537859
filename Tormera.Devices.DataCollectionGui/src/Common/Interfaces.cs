/*
 * Declares the dialog, file-processing and study-extraction contracts used when study files are
 * imported or saved, plus the option enums they exchange. An import dialog returns a WinForms
 * DialogResult and exposes the chosen files or a folder, a save prompt yields one
 * DevicePromptFileSaveDialogFlag per ShowDialog and can be Reset, and a file processor reports
 * success from ProcessFile and describes a file's site, station, time span and arrays.
 */
using System;
using System.Windows.Forms;
using Tormera.Common;
using Tormera.Common.Conditions;
using Tormera.Common.ExtensionMethods;
using Tormera.Communications;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollectionGui.Common;

public enum DevicePromptFileSaveDialogFlag
{
    None = 0,
    Cancel = 1,
    Overwrite = 2,
    OverwriteAll = 3,
    Rename = 4,
    RenameAll = 5
}

/// <summary>
/// Flag values combine: Close | MakeOld is 3.
/// </summary>
[Flags]
public enum FileDownloadOptionFlag
{
    None = 0,
    Close = 1,
    MakeOld = 2
}

public enum FileHashSaveOptionFlag
{
    None = 0,
    Rename = 1,
    Overwrite = 2,
    Prompt = 4
}

public enum ValidationStatus { NotValidated, NotValid, Valid }

public interface IDeviceImportDialog
{
    DialogResult ShowFileDialog();
    DialogResult ShowFolderDialog();

    string[] Files { get; }
    string Directory { get; }
}

public interface IDevicePromptFileSaveDialog
{
    string FileName { get; set; }

    DevicePromptFileSaveDialogFlag GetReturnedValue();
    void ShowDialog();
    void Reset();
}

public interface IProcessDeviceFile
{
    bool ProcessFile(string fileName);

    FileTypeFlag FileType { get; }
    string SiteID { get; }
    string StationID { get; }
    DateTime Started { get; }
    DateTime Finished { get; }
    ADRSensorArrayBlock BasicArrayInfo { get; }
    string PreferredFileName { get; }
    string ArchiveFileName { get; }
    Type SourceDeviceType { get; }
    ILocation Location { get; }
}

internal interface IStudyExtractor
{
    BinnedDataSetup GetBinnedStudySettingsFrom(IDevice device);
    PVRSettings GetPvrSettingsFrom(IDevice device);
}
