/*
 * Holds a ChannelMode that is read from the property service under the given prefix plus
 * ".ChannelMode" when constructed, and written back under the same name.
 */
using Tormera.Common;
using Tormera.Common.Services;

namespace DataCollection.Reporting.Abstractions
{
    ///<summary>
    /// Old channel combination methods.
    /// </summary>
    public class ChannelCombinationProcessingOptions : NotifyPropertyChangedBase
    {
        private ChannelMode _channelMode;
        private readonly string _propertyPrefix;
        private readonly IPropertyService _propertyService;

        public ChannelCombinationProcessingOptions(string propertyPrefix, IPropertyService propertyService)
        {
            _propertyPrefix = propertyPrefix;
            _propertyService = propertyService;
            _channelMode = propertyService.GetValue<ChannelMode>(_propertyPrefix + ".ChannelMode");
        }

        /// <summary>
        /// <see cref="ChannelMode"/>.
        /// </summary>
        public ChannelMode ChannelMode
        {
            get => _channelMode;
            set
            {
                // The value is saved only when SetField reports a change, so assigning the current
                // mode again writes nothing.
                if (SetField(ref _channelMode, value))
                {
                    _propertyService?.SetValue(_propertyPrefix + ".ChannelMode", _channelMode);
                }
            }
        }
    }
}
