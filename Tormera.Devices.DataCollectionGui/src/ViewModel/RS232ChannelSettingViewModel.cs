/*
 * Holds a serial channel's port number and baud rate and converts them to and from a single
 * parameter string such as "Port:1;Baud:Baud115200". Changing either property also raises change
 * notification for the combined string, so anything bound to the string stays current. Setting the
 * string splits it into key/value pairs (':' inside a pair, ';' between pairs). A key that is
 * missing or fails to parse leaves its property unchanged.
 */
using System;
using System.ComponentModel;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Communications.ViewModel;
using Tormera.Common.Converters;

namespace Tormera.Devices.DataCollectionGui.ViewModel
{
    public class RS232ChannelSettingViewModel : ChannelSettingViewModelBase
    {
        readonly log4net.ILog _logger=typeof(RS232ChannelSettingViewModel).Log();
        private short _port;
        private Baud _baudRate;

        [LocalizedCategory(typeof(LocalizedCategoryAttribute),"Serial")]
        [DefaultValue(1)]
        public short Port
        {
            get { return _port; }
            set
            {
                if (SetField(ref _port, value))
                {
                    OnPropertyChanged(nameof(CombinedParameterString));
                }
            }
        }
        [LocalizedCategory(typeof(LocalizedCategoryAttribute), "Serial")]
        [TypeConverter(typeof(EnumDisplayTypeConverter))]
        [DefaultValue(Baud.Baud115200)]
        public Baud BaudRate
        {
            get { return _baudRate; }
            set
            {
                if (SetField(ref _baudRate, value))
                {
                    OnPropertyChanged(nameof(CombinedParameterString));
                }
            }
        }

        public override string CombinedParameterString
        {
            get
            {
                return $"Port:{Port};Baud:{BaudRate}";
            }
            set
            {
                // Starts from an empty group so that if the string is rejected the lookups below
                // find nothing and both properties keep their current values.
                var settings = new SettingGroup();
                try
                {
                    settings = new SettingGroup(value, ':', ';');
                }
                catch (ArgumentException e)
                {
                    _logger.DebugFormat("Caught argument exception attempting to process setting string {0}. Default values will be used instead.", value);
                    _logger.Debug("Exception associated with previous message.", e);
                }

                // Port is looked up by its property name, but the baud rate is looked up under
                // "Baud" to match the key the getter writes. The Baud value is parsed as an enum
                // name, the same form the getter produces.
                if (settings.TryGetValue(nameof(Port), out var tempValue) && short.TryParse(tempValue, out short tempPort))
                {
                    Port = tempPort;
                }
                if (settings.TryGetValue("Baud", out tempValue) && Enum.TryParse(tempValue, out Baud tempBaud))
                {
                    BaudRate = tempBaud;
                }
            }
        }

        /// <summary>
        /// Any port and baud combination is reported as valid.
        /// </summary>
        public override bool SettingsValid => true;
    }
}
