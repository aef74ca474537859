/*
 * Walks a PVR file's vehicle records and splits them into consecutive intervals of MainInterval
 * minutes, calling back when each interval starts and completes, for each vehicle, and once at the
 * end. The caller's context object is passed to every callback, so the callbacks share state
 * through it. Empty intervals between vehicles, and after the last vehicle up to the file's
 * Finished time, still get start and complete calls, so the sequence has no gaps. With no
 * vehicles, only onProcessingComplete runs.
 */
using System;
using Tormera.Core;
using Tormera.Devices.DataCollection.ADR.PVR;

namespace Tormera.Devices.DataCollection.ADR.Operations
{
    public class IntervalBasedPvrFileProcessorBase
    {
        public int MainInterval { get; set; }

        protected TReturnType ProcessTo<TReturnType, TContext> (
            PvrDataFile sourceData,
            TContext context,
            Action<TContext, IntervalDetails> onIntervalStart,
            Action<TContext, IntervalDetails> onIntervalComplete,
            Func<TContext, TReturnType> onProcessingComplete,
            Action<TContext, Vehicle> onVehicle = null
            )
        {
            // A missing vehicle callback becomes a no-op, so the loop can call it without a check.
            onVehicle = onVehicle ?? ((c, v) => { });

            if (sourceData.Vehicles.Count > 0)
            {
                var intervalHelper = new IntervalHelper(MainInterval);
                // The first interval is the one holding the file's Started time, not the first
                // vehicle's time.
                var itemDetails = intervalHelper.GetDetailsForIntervalContaining(sourceData.Started);
                onIntervalStart(context, itemDetails);

                // Vehicles are taken in list order; a timestamp at or before the current End is
                // counted in the current interval, including one exactly equal to End.
                foreach (var vehicle in sourceData.Vehicles)
                {
                    // If this vehicle time is past the end of the current item, close it.
                    if (vehicle.TimeStamp > itemDetails.End)
                    {
                        DateTime vehicleTime = vehicle.TimeStamp;

                        // Steps forward one interval at a time, completing each one. Example with
                        // 60: current 10:00–11:00 and a vehicle at 13:20 completes 10:00 and 11:00
                        // and 12:00, and leaves 13:00–14:00 open for that vehicle.
                        DateTime intervalTime = itemDetails.Start.AddMinutes(MainInterval);
                        do
                        {
                            onIntervalComplete(context, itemDetails);

                            itemDetails = intervalHelper.GetDetailsForIntervalContaining(intervalTime);
                            onIntervalStart(context, itemDetails);

                            intervalTime = intervalTime.AddMinutes(MainInterval);
                        } while (intervalTime < vehicleTime);
                    }

                    onVehicle(context, vehicle);
                }

                // don't forget to close the last item that we're working on.
                if (itemDetails != null)
                {
                    // Once the last vehicle's interval is completed, the loop below adds empty
                    // intervals up to Finished.
                    onIntervalComplete(context, itemDetails);

                    var evalTime = itemDetails.Start.AddMinutes(MainInterval);

                    while (itemDetails.End < sourceData.Finished)
                    {
                        // Example with 60: last interval 13:00–14:00 and Finished at 16:30 adds
                        // 14:00, 15:00 and 16:00, which ends at 17:00, past Finished.
                        var lastInterval = sourceData.Finished.SnapToInterval(TimeSpan.FromMinutes(1));
                        do
                        {
                            itemDetails = intervalHelper.GetDetailsForIntervalContaining(evalTime);
                            onIntervalStart(context, itemDetails);
                            onIntervalComplete(context, itemDetails);
                            evalTime = evalTime.AddMinutes(MainInterval);
                        }
                        while (evalTime < lastInterval);
                    }

                }
            }

            // Runs even when the file has no vehicles.
            return onProcessingComplete(context);
        }
    }
}
