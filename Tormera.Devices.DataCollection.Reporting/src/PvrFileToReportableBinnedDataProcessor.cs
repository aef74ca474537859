/*
 * Runs every supplied PVR file through the interval-based processing of the base class, feeding
 * one shared context. For each file, the context first updates its parameters. ProcessTo then
 * calls StartInterval and CompleteInterval around each interval, and ProcessVehicle for each
 * vehicle. Rows therefore accumulate in the context across all files.
 */
using System.Collections.Generic;
using Tormera.Devices.DataCollection.ADR.Operations;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Devices.DataCollection.ADR;
using SensorArrayType = DorriVia.Binary.ADRSensorArrayType;

namespace Tormera.Devices.DataCollection.Reporting
{
	public class PvrFileToReportableBinnedDataProcessor : IntervalBasedPvrFileProcessorBase
	{
		private readonly IPvrFileToReportableDataProcessingContext context;

		public PvrFileToReportableBinnedDataProcessor(int mainInterval, IPvrFileToReportableDataProcessingContext processingContext)
		{
			MainInterval = mainInterval;
			context = processingContext;
		}

		public IPvrFileToReportableDataProcessingContext GetProcessedDataContext(IEnumerable<PvrDataFile> entriesToProcess)
		{
			using (var fileEnumerator = entriesToProcess.GetEnumerator())
			{
				// An empty sequence returns null instead of the context, so callers must check for
				// null.
				if (!fileEnumerator.MoveNext())
					return null;

				PvrDataFile file = fileEnumerator.Current;

				do
				{
					context.UpdateParametersFromFile(file);

					ProcessTo(
						file,
						context,
						(c, i) =>
						{
							c.StartInterval(i);
						},
						(c, i) =>
						{
							c.CompleteInterval(i);
						},
						c => c,
						(c, vehicle) => c.ProcessVehicle(vehicle)
					);

					// A null entry in the sequence also ends the loop.
					file = fileEnumerator.MoveNext() ? fileEnumerator.Current : null;
				} while (file != null);
				return context;
			}
		}
	}
}
