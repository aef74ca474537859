namespace Tormera.Devices.DataCollectionGui.Common
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Infragistics;

    public class CalendarHelper
    {
        public List<DateRange> GetDateRangesFromList(List<DateTime> daysCollection)
        {
            var dayList = new List<DateRange>();
            var firstDate = DateTime.Now;
            var inRange = false;
            var increment = 1;

            if(daysCollection.Count > 0)
            {
                // loop through our sorted (oldest->newest) list of days
                for (var counter = 0; counter < daysCollection.Count; counter++)
                {
                    // break out if we have already been through a range and are on a new one
                    if (inRange && daysCollection[counter] != firstDate.AddDays(increment))
                    {
                        var lastDate = daysCollection[counter-1];
                        dayList.Add(new DateRange(firstDate, lastDate));
                        inRange = false;
                        increment = 1;
                    }

                    // if we are not currently in a range, then this is the first date
                    if (!inRange)
                    {
                        firstDate = daysCollection[counter];
                        inRange = true;
                    }
                    else // we are inside a range, so increment
                    {
                        increment++;
                    }
                }

                // put last Date Range on list
                dayList.Add(new DateRange(firstDate, daysCollection.Last()));
            }
            return dayList;
        }
    }
}
