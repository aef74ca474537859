/*
 * Device settings that accept nothing: every attempt to set a single value reports false.
 */
namespace Tormera.Devices.DataCollection.Common
{
    public class NullDeviceSettings : DeviceSettingsBase
    {
        protected override bool SetSingleValue(string name, string newValue)
        {
            return false;
        }
    }
}
