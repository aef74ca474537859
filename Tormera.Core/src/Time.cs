/*
 * Supplies ITime with the current local and UTC time by returning DateTime.Now and
 * DateTime.UtcNow.
 */
using System;

namespace Tormera.Core
{
    public class Time : ITime
    {
        public DateTime Now()
        {
            return DateTime.Now;
        }

        public DateTime UtcNow()
        {
            return DateTime.UtcNow;
        }
    }
}
