/*
 * Device settings that combine XML conversion, connection settings and validation with group and
 * id strings; ChannelId is kept only as an obsolete member.
 */
using System;
using Tormera.Common;

// ReSharper disable InconsistentNaming

namespace Tormera.Communications
{
  public interface IDeviceSettings : IXmlConvertible, IDeviceConnectionSettings, ICanValidate
  {
    string DeviceGroup { get; set; }
    string DeviceId { get; set; }
    [Obsolete("This setting is no longer used. The correct setting is stored in the DeviceDetail, and synchronized from there to the IDevice.")]
    string ChannelId { get; set; }
  }
}
