/*
 * A lookup item with a string code. The Obsolete attribute makes the compiler warn wherever it is
 * used.
 */
using System;

namespace Tmg.ViewModel
{
    [Obsolete("In many cases the StringListOption might be a better choice.")]
    public class StringLookupItem : LookupItem<string>
    {
        public StringLookupItem(string display, string code)
            : base(display, code)
        {
        }
    }
}
