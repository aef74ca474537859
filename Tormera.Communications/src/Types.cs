/*
 * Enums for release stage, device activity and site connection progress.
 */
namespace Tormera.Communications
{
  public enum ReleaseType
  {
    Beta,
    ReleaseCandidate,
    Release
  }

  public enum DeviceStatus
  {
    Unknown,
    Idle,
    Armed,
    Recording
  }

  /// <summary>
  /// The default of each enum is its first, zero-valued member, so DeviceStatus starts as Unknown
  /// and this one starts as ConnectionClosed.
  /// </summary>
  public enum SiteConnectionStatus
  {
    ConnectionClosed,
    PendingConnection,
    Connecting,
    Connected,
    FailedToConnect
  }
}
