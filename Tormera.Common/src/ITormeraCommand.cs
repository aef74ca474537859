/*
 * A piece of work that can be run and asked to stop; it reports its state in Info and watches
 * CancellationTokenSource.
 */
using System.Threading;
using Tormera.Communications;

namespace Tormera.Common
{
    public interface ITormeraCommand
    {
        void Execute(object commandParameters);

        void RequestAbort();

        bool AbortRequested { get; }

        TaskInfo Info { get; set; }

        CancellationTokenSource CancellationTokenSource { get; set; }
    }
}
