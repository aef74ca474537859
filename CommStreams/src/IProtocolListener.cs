/*
 * A listener that reads a channel while anyone holds it started. Each user starts and stops it
 * with its own lock object; reading runs from the first Start to the Stop of the last lock.
 */
namespace Tormera.Communications
{
    public interface IProtocolListener
    {
        void Start(object lockObject);

        void Stop(object lockObject);
    }
}
