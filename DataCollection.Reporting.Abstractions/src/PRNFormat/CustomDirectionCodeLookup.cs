/*
 * Looks up a direction code in the property service, using a key built from the Direction value.
 * Direction starts at -1, so callers set it before calling GetDirectionCode. If no property
 * service was resolved, "X" is returned.
 */
using Tormera.Common;
using Tormera.Common.Services;
using Tormera.Devices.DataCollection.Common;

namespace DataCollection.Reporting.Abstractions.PRNFormat
{
    public class CustomDirectionCodeLookup : IDirectionCodeLookup
    {
        private readonly IPropertyService _properties;
        private int _direction = -1;

        public CustomDirectionCodeLookup()
        {
            _properties = ObjectFactory.GetInstance<IPropertyService>();
        }
        public string GetDirectionCode()
        {
            var directionCode = "X";
            if (_properties != null)
            {
                directionCode = _properties.GetValue<string>(PrnStandardSettings.KeyForDirection(Direction));
            }
            return directionCode;
        }

        public int Direction
        {
            get => _direction;
            set => _direction = value;
        }
    }
}
