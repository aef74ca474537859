/*
 * Hands out communication channels by string or numeric id, and takes them back through
 * ReturnChannel.
 */
using Tormera.Extensions;

namespace Tormera.Communications
{
  public interface ICommManager
  {
    IChannel GetChannel(string channelId);
    IChannel GetChannel(int channelId);
    IChannel GetReadOnlyChannel(string channelId);
    bool ReturnChannel(IChannel channel);
    bool Exists(string channelId);
  }
}
