/*
 * Names a device type, creates its devices and reports which channels it supports.
 */
namespace Tormera.Communications
{
  public interface IDeviceTypeMetadata
  {
    string Name { get; }
    string DisplayName { get; }
    IDevice Create(int deviceIndex, string settings);
    bool CanSupportChannel(IChannel channel);
  }
}
