/*
 * Gives indexed read access to items as plain objects, together with their count.
 */
namespace Infragistics.Controls.Charts
{
    using System.Runtime.CompilerServices;
    using Infragistics.Collections;

    [SwiftClassBoundInterface]
    internal interface IItemProvider
    {
        object GetItem(int index);
        int Count
        {
            get;
        }
    }
}
