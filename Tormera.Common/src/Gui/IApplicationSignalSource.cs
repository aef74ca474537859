/*
 * Named signals between the parts of the application: one part raises a signal with a value (e.g.
 * "SiteChangesPersisted" with the site), and every part that subscribed to that name is handed it.
 */
using System;

namespace Tormera.Common.Gui
{
    public interface IApplicationSignalSource
    {
        void RaiseSignal(string signal, object value);

        void SubscribeToSignal<T>(string signal, Action<T> handler);
    }
}
