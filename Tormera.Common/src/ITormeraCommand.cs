/*
 * A piece of work that can be run and asked to stop.
 */
namespace Tormera.Common
{
    public interface ITormeraCommand
    {
        void Execute(object commandParameters);

        void RequestAbort();
    }
}
