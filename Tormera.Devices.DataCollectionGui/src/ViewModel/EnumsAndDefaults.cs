/*
 * Declares the option enums for site listing, presentation, battery state, class filters, device
 * problems and event handling; most of them fix their numbers explicitly.
 */
using System;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollectionGui.Common;
using Tormera.Devices.DataCollectionGui.Properties;
using ModelProperties = Tormera.Devices.DataCollectionGui.Common.DataCollectionPropertyKey;

namespace Tormera.Devices.DataCollectionGui.ViewModel;

/// <summary>
/// Defines the options available for Sites/Stations presented in Configured Devices
/// </summary>
public enum ShowSitesOptions : int
{
    ShowAll = 0,
    ShowOnlySitesWithStudyData = 1,
    ShowOnlySitesWithNoStudyData = 2
}

/// <summary>
/// Indicates the presention of Configured Devices.
/// </summary>
public enum SitePresentation : int
{
    StatusView = 0,
    GridView = 1
}

/// <summary>
/// Values after None are implicit: Good is 1 and OutOfRangeHigh is 4.
/// </summary>
public enum BatteryState : int
{
    None = 0,
    Good,
    Low,
    Bad,
    OutOfRangeHigh
}

public enum ClassFilterOptions : int
{
    All = 0,
    ClassFourAndHigher = 1,
    Custom = 2
}

public enum DeviceProblemType : int
{
    None = 0,
    BatteryVoltage = 1,
    Firmware = 2,
    Sensor = 3,
    TimeCheck = 4,
    NotRecording = 5,
}

[Flags]
public enum EventSelectionFlags
{
    None = 0,
    Count = 1,
    Log = 2,
    Show = 4
}

/// <summary>
/// These combo values are not the EventSelectionFlags bits. LogCount is 3, matching Log | Count,
/// but LogShow is 4, which as a flag means Show alone, while Log | Show is 6.
/// </summary>
public enum EventsCmbSelection
{
    Off = 0,
    Count = 1,
    LogOnly = 2,
    LogCount = 3,
    LogShow = 4,
    LogCountShow = 5
}

public enum PvrClassSelection : int
{
    AllClasses = 0,
    Class4AndHigher = 1
}

public enum PvrStatusFilterOption : int
{
    All = 0,
    GoodOnly = 1,
    BadOnly = 2
}
