/*
 * Joins a command's UI text and tool tip with awaitable execution, adding nothing more.
 */
namespace Tormera.Common.Commands
{
    public interface IWpfUiAsyncCommand<in T> : IWpfUiCommand<T>, IWpfAsyncCommand<T>
    {
    }
}
