/*
 * Declares binning a per-vehicle file into a binned data file by one study, main interval and
 * flow-to-channel mapping. Callers can set callbacks for the process starting and completing, for
 * each interval starting and completing, and for each vehicle binned.
 */
using System;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.PVR;

namespace Tormera.Devices.DataCollection.ADR.Operations
{
    public interface IVehicleBinner
    {
        AdrBinnedDataFile Process(PvrDataFile sourceData);

        int MainInterval { get; set; }

        BinnedStudy Study { get; set; }
        
        FlowToChannelMapping FlowToChannelMapping { get; set; }
        
        Action<BinnedStudy> ProcessStarted { get; set; }

        Action<BinnedDataInterval> IntervalStarted { get; set; }

        Action<Vehicle> VehicleBinned { get; set; }

        Action<BinnedDataInterval> IntervalComplete { get; set; }

        Action ProcessCompleted { get; set; }
    }
}
