/*
 * Event data that carries one value of any type.
 */
using System;

namespace Tormera.Common
{
    public class EventArgs<T> : EventArgs
    {
        public EventArgs(T value)
        {
            Value = value;
        }

        public T Value { get; }
    }
}
