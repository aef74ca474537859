/*
 * The log4net logger of an object's class: this.Log() for an instance, typeof(X).Log() for a
 * class named by its type.
 */
using System;
using log4net;

namespace Tormera.Common
{
    public static class LogExtensions
    {
        public static ILog Log<T>(this T source)
        {
            return LogManager.GetLogger(source as Type ?? source?.GetType() ?? typeof(T));
        }
    }
}
