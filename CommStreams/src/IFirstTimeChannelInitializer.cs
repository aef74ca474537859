/*
 * Adds the channels a new installation starts with; initializers run in ascending
 * InitializationOrder and add only what is missing.
 */
namespace Tormera.Communications
{
    public interface IFirstTimeChannelInitializer
    {
        int InitializationOrder { get; }

        void InitializeChannels(ICommChannelData data);
    }
}
