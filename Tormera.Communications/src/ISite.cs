using System;
using Tormera.Common;
using Tormera.Communications.DataModel;

namespace Tormera.Communications
{
  public interface ISite
  {
    int Id { get; set; }
    DeviceDetail DeviceDetail { get; }
    void UpdateDeviceDetail(Action<DeviceDetail> updateAction);

    IDevice Device { get; }
    ILocation Location { get; set; }
    StationType SiteType { get; set; }
    int? SpeedLimit { get; set; }
    ILocalDataManager LocalDataManager { get; }
    bool HasFullDevice { get; }
    void ReleaseFullDevice();

    /// <summary>
    /// Raised when a piece of software wants to suggest that anyone currently observing a ISite should do a refresh of the data.
    /// </summary>
    event EventHandler DetailRequerySuggested;
  }
}
