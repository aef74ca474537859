/*
 * Writes one fixed-width weight line for each vehicle record, but only for arrays whose details
 * have the Weight flag set. A vehicle must also have an axle count, at least one axle spacing and
 * at least one axle weight. A vehicle that fails any of these checks is logged at debug level with
 * its flow number and timestamp, and no line is written for it. The base class handles ordering,
 * grouping by site and weight conversion.
 */
using System;
using System.Globalization;
using System.Linq;

using Tormera.Common.IO;
using Tormera.Common.Text;
using DorriVia;

using Tmg.PerVehicle;

namespace Tmg.Weight
{
    internal class WeightRecordWriter : WeightRecordWriterBase
    {
        public WeightRecordWriter(IDataPersistence persistUsing)
            : base(persistUsing)
        {
        }

        protected override bool OutputThisRecord(WriterCommon common, VehicleRecord record)
        {
            // Filter step: the base WriteTo calls this before AppendLineForRecord, so a false
            // Weight flag on the array skips the record entirely.
            return common.GetDetailsForArray(record.ArrayKey).Weight;
        }

        protected override void AppendLineForRecord(WriterCommon common, VehicleRecord record, IWriter writer)
        {
            var vehicle = record.Vehicle;

            if (vehicle.NumberOfAxles == null)
            {
                _logger.DebugFormat(Properties.Resources.VehicleExcluded_NoAxleCount, vehicle.FlowNumber, vehicle.TimeStamp);
            }
            else if (!vehicle.Wheelbase.Any(p => p.HasValue))
            {
                _logger.DebugFormat(Properties.Resources.VehicleExcluded_NoAxleSpacing, vehicle.FlowNumber, vehicle.TimeStamp);
            }
            else if (!vehicle.AxleWeight.Any(p => p.HasValue))
            {
                _logger.DebugFormat(Properties.Resources.VehicleExcluded_NoAxleWeights, vehicle.FlowNumber, vehicle.TimeStamp);
            }
            else
            {
                // Reached only once all three checks pass, so summaries are filled in for vehicles
                // known to have axles, spacings and weights.
                vehicle.CalculateMissingSummaries();

                var line = new FieldWriter();

                line.Append("W");                                   // RecordType       
                line.Append(common.GetStateCode());                 // State Code       
                line.Append(common.GetStationCodeForArray(record.ArrayKey));// Station Code
                line.Append(WriterCommon.GetDateString(record.Date));          // Sample Date      
                line.AppendFormat(CultureInfo.InvariantCulture, "{0:HH}", vehicle.TimeStamp);      // Sample Hour      
                line.AppendField(vehicle.Class, width: 2);          // Vehicle Type     
                line.Append("   ");                                 // Reserved         

                // Each axle weight goes through the base converter to pounds, and null entries
                // stay null, so the indices still line up with the axle positions.
                var cookedAxleWieghts = vehicle.AxleWeight.Select(GetConvertedWeight).ToArray();

                // Sum over nullable ints skips nulls. For example, converted weights 12000, null
                // and 18000 give a gross weight of 30000.
                line.AppendField(cookedAxleWieghts.Sum(), width: 6); // Gross Veh Wght   
                line.AppendField(vehicle.NumberOfAxles, 2);         // NBR AXLE

                // This evaluates to 15, so the loop writes fifteen weight fields with fourteen
                // spacing fields between them. Both arrays are indexed directly, so they need at
                // least that many entries.
                int maxWeights = Math.Min(15, Constants.MaximumSupportedAxles);
                for (int i = 0; i < maxWeights; ++i)
                {
                    // Fields alternate in the order weight, spacing, weight, and so on. Weights
                    // are five characters wide and spacings four.
                    line.AppendField(cookedAxleWieghts[i], width: 5); // wt1-25

                    // Add the weight for the last axle as the loop exits so we don't add a trailing axle spacing

                    if (i >= maxWeights - 1)
                    {
                        break;
                    }

                    // Spacing i is the gap between axle i and axle i + 1, which is why the last
                    // weight has no spacing after it.
                    line.AppendLengthField(vehicle.Wheelbase[i], width: 4); // axs1-24
                }

                writer.WriteLine(line.ToString());
            }
        }
    }
}
