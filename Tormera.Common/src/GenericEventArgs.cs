/*
 * Makes the event data of one value with the value's type inferred (EventArgs<T>).
 */
namespace Tormera.Common
{
    public static class GenericEventArgs
    {
        public static EventArgs<T> CreateFrom<T>(T value)
        {
            return new EventArgs<T>(value);
        }
    }
}
