/*
 * NonNull: the value a function gives for an object, or the default when there is no object.
 */
using System;

namespace Tormera.Devices.DataCollectionGui.Commands
{
    internal static class NonNullExtensions
    {
        public static TResult NonNull<T, TResult>(this T value, Func<T, TResult> function)
            where T : class
        {
            return value == null ? default : function(value);
        }
    }
}
