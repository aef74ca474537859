/*
 * The settings of a channel that has none: nothing is stored and parsing changes nothing.
 */
namespace Tormera.Communications
{
    public class NullChannelSettings : IChannelSettings
    {
        public IChannelSettings Parse(string settings)
        {
            return this;
        }

        public override string ToString()
        {
            return string.Empty;
        }
    }
}
