/*
 * Turns a TimeSpan into localized wording built from the Resources strings, and lists evenly
 * spaced intervals. The three shorter ToVerboseString overloads default to Seconds resolution and
 * no sign, and each ends in the four-argument form. That form works on the span's absolute value
 * and builds the text unit by unit, from days down to the chosen resolution. Each format string
 * receives the text built so far plus the next unit's count. Only at the end does it prefix + or -
 * from the original span's sign.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;
using Tormera.Core.Properties;

namespace Tormera.Core
{
    public static class TimeSpanExtensions
    {
        public static string ToVerboseString(this TimeSpan span)
        {
            return span.ToVerboseString(TimeSpanVerboseResolution.Seconds);
        }

        public static string ToVerboseString(this TimeSpan span, bool showDirection)
        {
            return span.ToVerboseString(TimeSpanVerboseResolution.Seconds, showDirection);
        }

        public static string ToVerboseString(this TimeSpan span, TimeSpanVerboseResolution resolution)
        {
            return span.ToVerboseString(resolution, false);
        }

        public static string ToVerboseString(this TimeSpan span, TimeSpanVerboseResolution resolution, bool showDirection)
        {
            // A zero span yields an empty string even when showDirection is set, so callers never
            // get a sign on its own here.
            if (span == TimeSpan.Zero)
            {
                return string.Empty;
            }

            string retVal = string.Empty;
            // Duration drops the sign so negative spans get the same wording; the sign comes back
            // only through showDirection below.
            var workingSpan = span.Duration();
            switch (resolution)
            {
                case TimeSpanVerboseResolution.Days:
                    // Anything under a whole day, such as 23 hours, uses the less-than-one text
                    // rather than showing zero days.
                    if (workingSpan.Days > 0)
                    {
                        retVal = string.Format(CultureInfo.CurrentUICulture,
                            (workingSpan.Days == 1) ? Resources.FullDayDifference : Resources.FullDaysDifference,
                            workingSpan.Days);
                    }
                    else
                    {
                        retVal = string.Format(CultureInfo.CurrentCulture, Resources.FullDaysDifferenceLessThanOne);
                    }
                    break;

                case TimeSpanVerboseResolution.Hours:
                    if (workingSpan.Days > 0)
                    {
                        retVal = string.Format(CultureInfo.CurrentUICulture,
                            (workingSpan.Days == 1) ? Resources.DayDifference : Resources.DaysDifference,
                            workingSpan.Days);
                    }
                    // Once a day part exists, hours are written even when zero, so 1 day 0 hours
                    // keeps its hours slot; retVal goes in as the first format argument so each
                    // unit wraps the text before it.
                    if (workingSpan.Hours > 0 || retVal.Length > 0)
                    {
                        retVal = string.Format(CultureInfo.CurrentUICulture,
                            Resources.FullHoursDifference, retVal, workingSpan.Hours);
                    }
                    else
                    {
                        retVal = string.Format(CultureInfo.CurrentCulture, Resources.FullHoursDifferenceLessThanOne);
                    }
                    break;

                case TimeSpanVerboseResolution.Minutes:
                    if (workingSpan.Days > 0)
                    {
                        retVal = string.Format(CultureInfo.CurrentUICulture,
                            (workingSpan.Days == 1) ? Resources.DayDifference : Resources.DaysDifference,
                            workingSpan.Days);
                    }
                    if (workingSpan.Hours > 0 || retVal.Length > 0)
                    {
                        retVal = string.Format(CultureInfo.CurrentUICulture,
                            Resources.HoursDifference, retVal, workingSpan.Hours);
                    }
                    if (workingSpan.Minutes > 0 || retVal.Length > 0)
                    {
                        retVal = string.Format(CultureInfo.CurrentUICulture,
                            Resources.FullMinutesDifference, retVal, workingSpan.Minutes);
                    }
                    else
                    {
                        retVal = string.Format(CultureInfo.CurrentCulture,
                            Resources.FullMinutesDifferenceLessThanOne);
                    }
                    break;

                default:
                    if (workingSpan.Days > 0)
                    {
                        retVal = string.Format(CultureInfo.CurrentUICulture,
                            (workingSpan.Days == 1) ? Resources.DayDifference : Resources.DaysDifference,
                            workingSpan.Days);
                    }
                    if (workingSpan.Hours > 0 || retVal.Length > 0)
                    {
                        retVal = string.Format(CultureInfo.CurrentUICulture,
                            Resources.HoursDifference, retVal, workingSpan.Hours);
                    }
                    if (workingSpan.Minutes > 0 || retVal.Length > 0)
                    {
                        retVal = string.Format(CultureInfo.CurrentUICulture,
                            Resources.MinutesDifference, retVal, workingSpan.Minutes);
                    }
                    // Seconds resolution has no less-than-one text: a span under one second, such
                    // as 500 ms, returns an empty string, or a lone + or - when showDirection is
                    // set.
                    if (workingSpan.Seconds > 0 || retVal.Length > 0)
                    {
                        retVal = string.Format(CultureInfo.CurrentUICulture,
                            Resources.SecondsDifference, retVal, workingSpan.Seconds);
                    }
                    break;
            }

            if (showDirection)
            {
                // A zero span returned earlier, so the else branch here always means a negative
                // span.
                retVal = (span > TimeSpan.Zero) ? "+" + retVal : "-" + retVal;
            }

            return retVal;
        }

        public static IEnumerable<TimeSpan> GetIntervalsUntil(this TimeSpan startInterval, TimeSpan endInterval, TimeSpan increment)
        {
            TimeSpan currentInterval = startInterval;
            // Yields start, start plus increment, and so on while not past endInterval, with both
            // ends included: start 0, end 10 and step 5 minutes give 0, 5 and 10. The sequence is
            // lazy, and with a zero or negative increment and start not after end it never stops.
            while (currentInterval <= endInterval)
            {
                yield return currentInterval;
                currentInterval = currentInterval.Add(increment);
            }
        }
    }
}
