using System.Linq;

namespace Tormera.Devices.DataCollection.Common
{
    /// <summary>
    /// Maps a direction in degrees to a direction code from "1" to "8", or "X" when the direction is unknown.
    /// </summary>
    public class TmgDirectionCodeLookup : IDirectionCodeLookup
    {
        private int _direction;
        public TmgDirectionCodeLookup() : this(-1)
        {
        }
        public TmgDirectionCodeLookup(int direction)
        {
            _direction = direction;
        }

        public string GetDirectionCode()
        {
            var result = "X";
            if(_direction >= 0 && _direction <= 359)
            {
                result = (((_direction + 22) % 360 / 45) + 1).ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            return result;
        }

        
        public int Direction {
            get { return _direction; }
            set { _direction = value; }
        }
    }
}
