/*
 * Turns a PVR file into a binned data file. It copies the header, builds a working copy of the
 * configured study fitted to the file's arrays and flows, and then uses the base class's interval
 * walk to fill one BinnedDataInterval per interval. Each interval's Values begins with one counter
 * per array, followed by the study's bin counters. The captured currentInterval is shared by the
 * callbacks: it is replaced on each interval start, stored on completion and incremented by each
 * vehicle. The optional Action properties let callers watch progress.
 */
using System.Linq;
using Tormera.Common;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using Tormera.Devices.DataCollection.ADR.PVR;
using System;
using System.Diagnostics.CodeAnalysis;
using System.IO;

namespace Tormera.Devices.DataCollection.ADR.Operations
{
    public class VehicleBinner : IntervalBasedPvrFileProcessorBase, IVehicleBinner
    {
        public VehicleBinner()
        {
            // Defaults are 60-minute intervals, the standard Volume study and the FourLaneForward
            // mapping; callers may replace them before calling Process.
            MainInterval = 60;
            Study = CommonBinnedStudyHelper.GetStandardStudy(StandardBinnedStudy.Volume);
            FlowToChannelMapping = FlowToChannelMapping.FourLaneForward;
        }

        public AdrBinnedDataFile Process(PvrDataFile sourceData)
        {
            // Works on a copy, so the adjustments below never change Study itself.
            var processStudy = GetWorkingStudyUsing(sourceData);
            ProcessStarted?.Invoke(processStudy);

            var output = new AdrBinnedDataFile
            {
                MainInterval = MainInterval,
                NumberOfFlows = sourceData.GetNumberOfFlowsInSystem()
            };

             var propertyCopier = new PropertyCopier<BaseFileHeader, BaseFileHeader>(sourceData, output);
            propertyCopier.Copy();

            output.Studies.Add(processStudy);

            var numberOfArrays = sourceData.NumberOfArrays;
            // Example: 4 arrays and a study with 20 values give 24 counters per interval, with
            // indexes 0–3 for arrays and 4–23 for bins.
            var numberOfBinsPerInterval = numberOfArrays + processStudy.ValuesThisStudy();

            var sourceFlowDetails = sourceData.GetFlowDetails().ToArray();
            BinnedDataInterval currentInterval = null;

            return ProcessTo(
                sourceData,
                output,
                (f, i) =>
                {
                    currentInterval = GetBinnedInterval(i, numberOfBinsPerInterval);
                    IntervalStarted?.Invoke(currentInterval);
                },
                (f, i) =>
                {
                    // Intervals are added in time order, empty ones included.
                    output.Data.Add(currentInterval);
                    IntervalComplete?.Invoke(currentInterval);
                },
                f =>
                {
                    ProcessCompleted?.Invoke();
                    // The result is the same output object that was passed in as the context.
                    return f;
                },
                (c, vehicle) =>
                {
                    // First, add this to all the arrays.
                    currentInterval.Values[sourceFlowDetails[vehicle.FlowNumber].ArrayNumber]++;

                    // Channel is set from the working study's flow mapping before the heading
                    // lookups, so a Channel heading reads the mapped value.
                    vehicle.Channel = output.Studies[0].FlowMapping[vehicle.FlowNumber];

                    var classIndex = vehicle.GetHeadingIndexFor(processStudy.Headings[0]);
                    var gapIndex = vehicle.GetHeadingIndexFor(processStudy.Headings[1]);
                    var grossIndex = vehicle.GetHeadingIndexFor(processStudy.Headings[2]);

                    // A vehicle with no value for one of the three headings still counts in its
                    // array counter but in no bin.
                    if (classIndex.HasValue && gapIndex.HasValue && grossIndex.HasValue)
                    {
                        // numberOfArrays skips past the per-array counters at the front of Values.
                        var offset = numberOfArrays + processStudy.GetDataOffset(classIndex.Value, gapIndex.Value, grossIndex.Value);

                        currentInterval.Values[offset]++;
                    }

                    VehicleBinned?.Invoke(vehicle);
                });
        }

        private BinnedStudy GetWorkingStudyUsing(PvrDataFile sourceData)
        {
            var processStudy = CopyStudyInformation();

            // Fits the copy to this file's array entries and flow mapping before any vehicle is
            // binned.
            processStudy.AdjustArrayInformationForStudy(sourceData.BasicArrayInfo.Entries, FlowToChannelMapping);
            processStudy.AdjustChannelHeadingToMatchUniqueFlows();

            return processStudy;
        }

        private BinnedStudy CopyStudyInformation()
        {
            // A write-and-read round trip through memory gives a separate BinnedStudy, sized to
            // the template's FlowMapping length.
            var ms = new MemoryStream();
            Study.Write(ms);
            ms.Seek(0, SeekOrigin.Begin);

            var processStudy = new BinnedStudy(Study.FlowMapping.Length);
            processStudy.Read(ms);

            return processStudy;
        }

        /// <summary>
        /// It is called with numberOfBinsPerInterval, so the counter array holds both the array
        /// counters and the bin counters.
        /// </summary>
        private BinnedDataInterval GetBinnedInterval(IntervalDetails intervalDetails, int numberOfArrays)
        {
            var retVal = new BinnedDataInterval(numberOfArrays)
            {
                FullStartTime = intervalDetails.Start,
                FullEndTime = intervalDetails.End
            };
            return retVal;
        }

        /// <summary>
        /// A template only: each Process call works on its own copy.
        /// </summary>
        public BinnedStudy Study { get; set; }

        public FlowToChannelMapping FlowToChannelMapping { get; set; }

        [SuppressMessage("Design", "CA1003:Use generic event handler instances", Justification = "It wouldn't accept the BinnedDataInterval.")]
        public Action<BinnedStudy> ProcessStarted { get; set; }

        [SuppressMessage("Design", "CA1003:Use generic event handler instances", Justification = "It wouldn't accept the BinnedDataFile.")]
        public Action<BinnedDataInterval> IntervalStarted { get; set; }

        [SuppressMessage("Design", "CA1003:Use generic event handler instances", Justification = "It wouldn't accept the PvrDataFile.")]
        public Action<Vehicle> VehicleBinned { get; set; }

        [SuppressMessage("Design", "CA1003:Use generic event handler instances", Justification = "It wouldn't accept the BinnedDataInterval.")]
        public Action<BinnedDataInterval> IntervalComplete { get; set; }

        /// <summary>
        /// Invoked once, after the last interval is complete and before Process returns.
        /// </summary>
        public Action ProcessCompleted { get; set; }
    }
}
