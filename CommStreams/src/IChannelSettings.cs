/*
 * The settings of a channel as they are stored: ToString writes them as text, and Parse reads
 * such text back into this object and returns it.
 */
namespace Tormera.Communications
{
    public interface IChannelSettings
    {
        IChannelSettings Parse(string settings);

        string ToString();
    }
}
