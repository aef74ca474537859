/*
 * The product's property-change base for view models: Galtetia.Windows' SetField/OnPropertyChanged,
 * announced as INotifyPropertyChanged so that bindings and listeners find the event.
 */
using System.ComponentModel;

namespace Tormera.Common
{
    public abstract class NotifyPropertyChangedBase : Galtetia.Windows.NotifyPropertyChangedBase, INotifyPropertyChanged
    {
    }
}
