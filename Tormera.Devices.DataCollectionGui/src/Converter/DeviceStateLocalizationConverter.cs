/*
 * Localizes DeviceStatus values for display, using this assembly's resource manager through the
 * shared enum localization converter.
 */
using Tormera.Common.Converters;
using Tormera.Communications;
using Tormera.Common.Localization;
using Tormera.Devices.DataCollectionGui.Properties;

namespace Tormera.Devices.DataCollectionGui.Converter
{
    internal class DeviceStateLocalizationConverter : EnumLocalizationConverter<DeviceStatus>
    {
        public DeviceStateLocalizationConverter()
            : base(new EnumLocalizer<DeviceStatus>(Resources.ResourceManager, true))
        {
        }
    }
}
