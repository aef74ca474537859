using System;
using System.Linq;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Loaders;
using Tormera.Tests.AdrFiles;

namespace Tormera.Tests.Exports
{
    internal static class ExportSamples
    {
        /// <summary>The morning binned sample of site 1, read as the plans' file loader reads it.</summary>
        public static AdrBinnedDataFile Morning()
        {
            AdrBinnedDataFile file = null;
            new DataFileLoader().Load(AdrSamples.Path("site1_morning.bin"), f => (file = f as AdrBinnedDataFile) != null);
            return file;
        }

        /// <summary>
        /// Hours of the sample study (speed by channel) from midnight of 15 March 2024 for the
        /// arrays given, the study repeated <paramref name="studies"/> times; every counter of an
        /// interval holds its hour (from 1).
        /// </summary>
        public static AdrBinnedDataFile Binned(ADRSensorArrayType[] arrays, int studies = 1, int hours = 2, int[] speedLimits = null)
        {
            var file = AdrSamples.BinnedFile(new DateTime(2024, 3, 15), 0);
            file.NumberOfArrays = arrays.Length;
            file.BasicArrayInfo = new ADRSensorArrayBlock { Entries = arrays };
            if (speedLimits != null)
            {
                file.Studies[0].Headings[0].Limits = speedLimits;
            }

            while (file.Studies.Count < studies)
            {
                file.Studies.Add(file.Studies[0]);
            }

            for (var hour = 0; hour < hours; hour++)
            {
                var interval = new BinnedDataInterval(arrays.Length + file.Studies.Sum(s => s.ValuesThisStudy()))
                {
                    FullStartTime = file.Started.AddHours(hour),
                    FullEndTime = file.Started.AddHours(hour + 1)
                };
                Array.Fill(interval.Values, hour + 1);
                file.Data.Add(interval);
            }

            file.Finished = file.Started.AddHours(hours);
            return file;
        }
    }
}
