/*
 * Observable list of components; adds and removes raise collection-change notifications.
 */
using System.Collections.ObjectModel;

namespace Infragistics
{
    internal class NativeUIChildren : ObservableCollection<NativeUIComponent>
    {

    }
}
