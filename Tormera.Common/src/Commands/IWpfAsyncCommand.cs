/*
 * Adds an awaitable ExecuteAsync to the typed, waitable command interface.
 */
using System.Threading.Tasks;

namespace Tormera.Common.Commands
{
    public interface IWpfAsyncCommand<in T> : IWpfCommand<T>
    {
        Task ExecuteAsync(T parameter);
    }
}
