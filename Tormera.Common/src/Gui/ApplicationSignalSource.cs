/*
 * The application's signals: the handlers subscribed to a signal are called in the order they
 * subscribed, on the thread that raises it. A handler is given the value only when it is of the
 * type the handler subscribed with.
 */
using System;
using System.Collections.Generic;

namespace Tormera.Common.Gui
{
    public class ApplicationSignalSource : IApplicationSignalSource
    {
        private readonly Dictionary<string, List<Action<object>>> _handlers = new Dictionary<string, List<Action<object>>>(StringComparer.Ordinal);

        public void RaiseSignal(string signal, object value)
        {
            Action<object>[] handlers;
            lock (_handlers)
            {
                handlers = _handlers.TryGetValue(signal, out var list) ? list.ToArray() : Array.Empty<Action<object>>();
            }

            foreach (var handler in handlers)
            {
                handler(value);
            }
        }

        public void SubscribeToSignal<T>(string signal, Action<T> handler)
        {
            lock (_handlers)
            {
                if (!_handlers.TryGetValue(signal, out var list))
                {
                    list = new List<Action<object>>();
                    _handlers.Add(signal, list);
                }

                list.Add(value =>
                {
                    if (value is T typed)
                    {
                        handler(typed);
                    }
                    else if (value == null && default(T) == null)
                    {
                        handler(default);
                    }
                });
            }
        }
    }
}
