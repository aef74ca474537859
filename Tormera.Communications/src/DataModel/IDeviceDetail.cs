using System;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.PVR;

namespace Tormera.Communications.DataModel;

internal interface IDeviceDetail
{
  int Id { get; set; }
  string Type { get; set; }
  string SiteId { get; set; }
  string StationNumber { get; set; }
  string Name { get; set; }
  string Description { get; set; }
  string SettingsAsString { get; set; }
  [Obsolete("Use ChannelIdV2 instead. This property is only here for backwards compatibility.")]
  string ChannelId { get; set; }

  /// <summary>
  /// As of 2024-07-09, this is the current ChannelId.
  /// This should be synchronized with SettingsAsString.
  /// In the future ChannelId should be phased out, and this should
  /// be the only representation of the ChannelId.
  /// </summary>
  int ChannelIdV2 { get; set; }
  string ConnectionParameters { get; set; }
  DateTime LastConnected { get; set; }
  BinnedStudyHeadingFlags Bin { get; set; }
  PvrVehicleDetailFlags Pvr { get; set; }
  DateTime EarliestImportedData { get; set; }
  DateTime MostRecentImportedData { get; set; }
  int PendingStudyCount { get; set; }
  int ValidatedStudyCount { get; set; }
  SiteConnectionStatus ConnectionStatus { get; set; }
  int InvalidStudyCount { get; set; }
  string CustomStringField1 { get; set; }
  string CustomStringField2 { get; set; }
  string CustomStringField3 { get; set; }
  string CurrentFirmwareVersion { get; set; }
  DateTime FirmwareVersionLastChangedUtc { get; set; }
  int Lanes { get; set; }
  ADRSensorArrayType ArrayType { get; set; }
  DeviceStatus Status { get; set; }
  int SensorFaultCount { get; set; }
  double BatteryVoltage { get; set; }
  string TimeZone { get; set; }
  DateTime IgnoreConnectionAttemptsBeforeUtc { get; set; }
  
  /// <summary>
  /// This records the last time deviation that we have seen.
  /// When there have been several and we have a choice, where the
  /// time has passed, or "now" has passed in the first 15 minutes
  /// after the last time check, we will chose that time deviation.
  /// </summary>
  TimeSpan LastTimeDeviation { get; set; }
}

public interface IDeviceDetailReadOnly
{
  int Id { get; }
  string Type { get; }
  string SiteId { get; }
  string StationNumber { get; }
  string Name { get; }
  string Description { get; }
  string SettingsAsString { get; }
  int Lanes { get; }
  ADRSensorArrayType ArrayType { get; }
  SiteConnectionStatus ConnectionStatus { get; }
  [Obsolete("Use ChannelIdV2 instead. This property is only here for backwards compatibility.", true)]
  string ChannelId { get; }
  int ChannelIdV2 { get; }
  string ConnectionParameters { get; }
  DateTime LastConnected { get; }
  BinnedStudyHeadingFlags Bin { get; }
  PvrVehicleDetailFlags Pvr { get; }
  DateTime EarliestImportedData { get; }
  DateTime MostRecentImportedData { get; }
  int PendingStudyCount { get; }
  int ValidatedStudyCount { get; }
  int InvalidStudyCount { get; }
  string CustomStringField1 { get; }
  string CustomStringField2 { get; }
  string CustomStringField3 { get; }
  string CurrentFirmwareVersion { get; }
  DateTime FirmwareVersionLastChangedUtc { get; }
  DeviceStatus Status { get; }
  double BatteryVoltage { get; }
  string TimeZone { get; }
  DateTime RecordLastChangedUtc { get; }
  DateTime LastTimeCheckUtc { get; }
  /// <summary>
  /// This records the last time deviation that we have seen.
  /// When there have been several and we have a choice, where the
  /// time has passed, or "now" has passed in the first 15 minutes
  /// after the last time check, we will chose that time deviation.
  /// </summary>
  public TimeSpan LastTimeDeviation { get; }
}
