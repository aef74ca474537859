/*
 * Pairs a display string with a code; both are set once in the constructor.
 */
namespace Tmg.ViewModel
{
    public class LookupItem<T> : ILookupItem<T>
    {
        public LookupItem(string display, T code)
        {
            Display = display;
            Code = code;
        }

        public string Display { get; }

        public T Code { get; }
    }
}
