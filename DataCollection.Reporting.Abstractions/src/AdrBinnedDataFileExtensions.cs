/*
 * Turns a binned ADR data file into ReportableBinnedData, along with helpers for choosing
 * parameters, counting and summarising studies, and writing the file out as text. GetDataAs first
 * resolves one output study from the requested headings and channel mode. That step also writes
 * StudyIndex, ChannelRemap and ResultDirections into the shared parameters object, and only
 * afterwards is the IntervalReader built from those values, so the order of the two calls matters.
 * Each interval record is then fed through the reader, rows and points are collected on the report
 * interval, and report parameters and heading labels are added last.
 */
using Tormera.Common;
using Tormera.Common.IO;
using Tormera.Communications;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using Tormera.Devices.DataCollection.Common;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Tormera.Devices.DataCollection.ADR.GenericHeaders;

namespace DataCollection.Reporting.Abstractions
{
	public static class AdrBinnedDataFileExtensions
    {
        /// <summary>
        /// The parameters object is changed during the call: StudyIndex may go from -1 to a real
        /// index, and channel data is added. Callers see those values afterwards.
        /// </summary>
        public static ReportableBinnedData GetDataAs(this AdrBinnedDataFile file, GetDataAsParameters parameters)
        {
            var interval = parameters.Interval;
            // A negative interval means the file's own main interval is used; for example, -1 with
            // a MainInterval of 15 reports in 15-minute steps.
            if (interval < 0)
            {
                interval = file.MainInterval;
            }
            // A StudyIndex of -1 always passes this check, because 0 is never above Count. It is
            // resolved later in BuildResultingStudy.
            if (parameters.StudyIndex + 1 > file.Studies.Count)
            {
                throw new ArgumentOutOfRangeException(
                    "parameters",
                    "The source only contains information for {0} study/studies but study {1} was requested."
                    .FormatWith(file.Studies.Count, parameters.StudyIndex + 1));
            }

            var resultingStudy = BuildResultingStudy(file, parameters);

            var reportableData = new ReportableBinnedData(resultingStudy, file.BasicArrayInfo.Entries)
            {
                Start = file.ActualStarted,
                End = file.ActualFinished,
                MainInterval = new TimeSpan(0, interval, 0),
            };

            if (parameters.Site != null)
            {
                reportableData.Site = parameters.Site;
            }

            // This is the number of report intervals in 1440 minutes: interval 15 gives 96, so a
            // study with 10 values per record reserves 960 points. It only sets the starting
            // capacity of the list.
            var resultsPerHourPerChannel = 1440 / interval;
            var totalNumberOfResults = resultingStudy.ValuesThisStudy() * resultsPerHourPerChannel;
            var results = new List<DataPoint>(totalNumberOfResults);
            var rowResults = new List<ReportableBinnedDataRow>();

            IntervalReader reader = BuildReader(
                file.BasicArrayInfo,
                file.Studies,
                parameters.StudyIndex,
                resultingStudy,
                parameters);

            for (var i = 0; i < file.Data.Count; i++)
            {
                var reportInterval = file.Data[i];
                // The end passed is one second before the record's end, so a record from 00:00 to
                // 00:15 is read as 00:00 to 00:14:59.
                reader.Read(reportInterval.FullStartTime, reportInterval.FullEndTime.AddSeconds(-1), reportInterval.Values);

                // we want to capture rows on the report's interval so we need to check
                // here whether the results we have will actually be used in the report
                if (interval < 0 || ((int)reportInterval.EndTime.TotalMinutes % interval == 0))
                {
                    // Results are flushed only when a record ends on a multiple of the interval.
                    // With 15-minute records and interval 60, the records ending at minutes 15, 30
                    // and 45 only accumulate in the reader, and the record ending at minute 60
                    // flushes all four.
                    reader.AppendRowResults(rowResults);
                    reader.AppendResultsTo(results);
                }
            }

            // get rid of any dangling results.
            reader.AppendRowResults(rowResults);
            reader.AppendResultsTo(results);

            // now add the other info to the reportableData
            file.AddApplicableEntriesToParameterDictionary(reportableData.Parameters);

            if (file.OptionalBinnedDataPresent(OptionalBinFileData.RatioAndTimeoutBlock))
            {
                var ratioTimeoutBlock = file.OptionalBinnedData.OfType<AdrBinnedRatioTimeoutBlock>().FirstOrDefault();
                if (ratioTimeoutBlock != null)
                {
                    // The stored count ratio is in hundredths: a raw 250 becomes 2.5 and is
                    // written as "2.5" using the invariant culture.
                    var ratio = Convert.ToDouble(ratioTimeoutBlock.wCountRatio.Value) / 100;
                    reportableData.Parameters.AddParameter(new ReportParameter("CountRatio", ratio.ToString("F1", CultureInfo.InvariantCulture)));
                }
            }

            reportableData.Parameters.AddParameter(new ReportParameter("ClassTreeName", file.ClassTreeName));
            reportableData.Parameters.AddParameter(new ReportParameter("ReportDataFrom", reportableData.Start));
            reportableData.Parameters.AddParameter(new ReportParameter("ReportDataTo", reportableData.End));
            // The study number is reported 1-based, so StudyIndex 0 appears as 1.
            reportableData.Parameters.AddParameter(new ReportParameter("SourceStudyNumber", parameters.StudyIndex + 1));
            reportableData.Parameters.AddParameter(new ReportParameter("SourceStudyCount", file.Studies.Count));

            reportableData.SensorArray = new List<ADRSensorArrayType>(file.BasicArrayInfo.Entries);

            reportableData.AddStandardReportParametersForStudy(resultingStudy);

            // Need to update some of the Channel names in the heading for the direction combination case.
            if (parameters.ChannelMode == ChannelMode.CombinedByDirection)
            {
                var start = 0;
                // When the rows are flows, the labels are looked up with 1 as the first argument
                // of HeadingLabel; otherwise 0 is used.
                if (parameters.RowType == BinnedStudyHeadingType.Flow)
                {
                    start = 1;
                }

                for (var i = 0; i < resultingStudy.Channels; i++)
                {
                    var key = StandardReportParameter.HeadingLabel(start, i);
                    // Each output channel's label becomes the text of its direction.
                    // BuildResultingStudy filled ResultDirections in the same order as the output
                    // channels.
                    reportableData.Parameters[key].Value = new DirectionText(parameters.ResultDirections[i]).Text;
                }
            }

            reportableData.Data = results;
            reportableData.DataRows = rowResults;

            return reportableData;
        }

        /// <summary>
        /// Builds a one-study template holding the requested headings and the channel layout. A
        /// StudyIndex of -1 is first resolved to the first study with data for the three heading
        /// types. If no study has such data, index 0 is used and the headings come from
        /// BuildBestStudyFor, which skips the channel-mode handling entirely.
        /// </summary>
        private static BinnedStudy BuildResultingStudy(AdrBinnedDataFile file, GetDataAsParameters parameters)
        {
            var result = new BinnedStudy(1);
            if (parameters.StudyIndex == -1)
            {
                parameters.StudyIndex = file.Studies.FirstStudyWithDataFor(parameters.ColumnType, parameters.RowType,
                                                                           parameters.SectionType);
            }
            if (parameters.StudyIndex == -1)
            {
                parameters.StudyIndex = 0;
                result = BuildBestStudyFor(file, parameters.ColumnType, parameters.RowType, parameters.SectionType);
            }
            else
            {
                BinnedStudy sourceStudy = file.Studies[parameters.StudyIndex];

                // Headings are taken as clones, so the Limits assigned further down are set on
                // these clones and not on the source study's heading objects.
                result.Headings[0] = sourceStudy.GetOrCreateHeadingInfoFor(parameters.ColumnType).Clone();
                // A NotUsed row or section heading is left as new BinnedStudy(1) created it.
                if (parameters.RowType != BinnedStudyHeadingType.NotUsed)
                {
                    result.Headings[1] = sourceStudy.GetOrCreateHeadingInfoFor(parameters.RowType).Clone();
                }
                if (parameters.SectionType != BinnedStudyHeadingType.NotUsed)
                {
                    result.Headings[2] = sourceStudy.GetOrCreateHeadingInfoFor(parameters.SectionType).Clone();
                }

                switch (parameters.ChannelMode)
                {
                    case ChannelMode.Individual:
                        // Individual mode keeps the source study's channel count and flow mapping
                        // unchanged, and no ChannelRemap is set.
                        result.FlowMapping = sourceStudy.FlowMapping;
                        result.Channels = sourceStudy.Channels;
                        break;
                    case ChannelMode.CombinedByDirection:
                        var device = parameters.Site?.Device;
                        if (device == null)
                        {
                            throw new ArgumentException("Site must be set in the data retrieval parameters to support combination by direction.", nameof(parameters));
                        }
                        // The details are looked up below with a flow's zero-based ArrayNumber +
                        // 1. The distinct primary directions, with a missing one counting as 0,
                        // become the output channels in first-seen order.
                        var arrayDetails = device.GetArrayDetails().ToDictionary((k) => k.Key, (v) => v.Value);
                        var resultDirections = arrayDetails.Select(s => s.Value.PrimaryDirection.GetValueOrDefault()).Distinct().ToArray();

                        // since we knew the arraytype we could use GetDetailsForFlow, but we are directly using the arraydetails.
                        var arrayTypes = arrayDetails.Values.Select(s => s.ArrayType.GetValueOrDefault()).ToArray();
                        var knownMapping = sourceStudy.InferredFlowToChannelMapping(arrayTypes);
                        // When the flow-to-channel mapping cannot be inferred from the array
                        // types, the opposite of each direction is added as well. Directions 0 and
                        // 90 add 180 and 270, giving four channels [0, 90, 180, 270]; Distinct
                        // drops any opposite that is already present.
                        if (knownMapping == FlowToChannelMapping.Unknown)
                        {
                            // sort out the directions
                            var additionalDirections = resultDirections.Select(s => (s + 180) % 360).ToArray();
                            var collapseDirections = new List<int>();
                            collapseDirections.AddRange(resultDirections);
                            collapseDirections.AddRange(additionalDirections);
                            resultDirections = collapseDirections.Distinct().ToArray();
                        }

                        result.Channels = resultDirections.Length;

                        // sort out naming of the channels - if there are headings
                        var headingInfo = result.GetHeadingInfoFor(BinnedStudyHeadingType.Flow);
                        if (headingInfo != null)
                        {
                            // The flow heading limits become 1..Channels, with the last entry
                            // replaced by 0xfffe; four channels give [1, 2, 3, 0xfffe].
                            headingInfo.Limits = Enumerable.Range(1, result.Channels).ToArray();
                            headingInfo.Limits[result.Channels - 1] = 0xfffe;
                        }


                        // we need to build our flowmap to reference our new flows.
                        var remap = ArrayOf.Create(sourceStudy.Channels, 0);
                        // mapping sends each flow to an output channel, and remap sends each
                        // source channel to an output channel. Both start filled with 0.
                        var mapping = ArrayOf.Create(sourceStudy.FlowMapping.Length, 0);

                        for (int f = 0; f < sourceStudy.FlowMapping.Length; f++)
                        {
                            // Flows marked 0xff are copied through unchanged and take no part in
                            // the remap.
                            if (sourceStudy.FlowMapping[f] == 0xff)
                            {
                                mapping[f] = sourceStudy.FlowMapping[f];
                            }
                            else
                            {
                                // channel is the flow's 1-based source channel, so remap is
                                // indexed with channel - 1. When several flows share a source
                                // channel, the last one processed sets that entry.
                                var channel = sourceStudy.FlowMapping[f] + 1;
                                var flowDetails = file.GetDetailsForFlow(f);
                                var pd = arrayDetails[flowDetails.ArrayNumber + 1].PrimaryDirection;
                                // A missing or negative primary direction for the flow's array
                                // stops the whole call with MissingDirectionMetadataException,
                                // carrying the file's site and station IDs.
                                if (!pd.HasValue || pd.Value < 0)
                                {
                                    throw new MissingDirectionMetadataException(file.SiteID, file.StationID);
                                }
                                else
                                {
                                    // get the direction from the point of view of the host array - because the communications library 
                                    // returns only NUMBER of flow per entity (flow/hole)/array
                                    var direction = flowDetails.ArrayType.DirectionForFlowWithinArray(flowDetails.FlowWithinArray, pd.Value);

                                    // Array.IndexOf gives the output channel whose direction
                                    // matches, or -1 when the direction is not in
                                    // resultDirections.
                                    var destinationChannelIndex = Array.IndexOf(resultDirections, direction);
                                    mapping[f] = destinationChannelIndex;
                                    remap[channel - 1] = destinationChannelIndex;
                                }
                            }
                        }
                        result.FlowMapping = mapping;
                        // These values are written back into the parameters: BuildReader reads
                        // ChannelRemap, and the heading labels in GetDataAs read ResultDirections.
                        parameters.ChannelRemap = remap;
                        parameters.ResultDirections = resultDirections;
                        break;

                    case ChannelMode.CombinedIntoSingleTotal:
                        // Every used flow goes to channel 0 and every source channel remaps to 0,
                        // so all counts are added into one total. The flow heading gets the single
                        // limit 0xfffe.
                        result.FlowMapping =
                            sourceStudy.FlowMapping.Select(s => s == 0xff ? 0xff : 0).ToArray();

                        parameters.ChannelRemap = ArrayOf.Create(sourceStudy.Channels, 0);

                        var channelHeadingInfo = result.GetHeadingInfoFor(BinnedStudyHeadingType.Flow);
                        if (channelHeadingInfo != null)
                        {
                            channelHeadingInfo.Limits = new[] { 0xfffe };
                        }

                        break;

                    default:
                        throw new NotSupportedException("That channel mode is not currently supported.");
                }
            }
            return result;
        }


        /// <summary>
        /// Convenience overload whose defaults of -1 for the interval and study index let GetDataAs
        /// use the main interval and search for a study with data for the headings. ChannelMode is
        /// left as GetDataAsParameters initialises it.
        /// </summary>
        public static ReportableBinnedData GetDataAs(
            this AdrBinnedDataFile file,
            BinnedStudyHeadingType column,
            BinnedStudyHeadingType row = BinnedStudyHeadingType.NotUsed,
            BinnedStudyHeadingType section = BinnedStudyHeadingType.NotUsed,
            int intervalInMinutes = -1,
            int sourceStudyIndex = -1,
            ISite site = null)
        {
            var parameters = new GetDataAsParameters
            {
                ColumnType = column,
                RowType = row,
                SectionType = section,
                Interval = intervalInMinutes,
                StudyIndex = sourceStudyIndex,
                Site = site,
            };

            return GetDataAs(file, parameters);
        }

        /// <summary>
        /// Fallback used when no study has data for the requested headings. It takes all three
        /// headings from the first study, without cloning them and including row and section even
        /// when they are NotUsed.
        /// </summary>
        private static BinnedStudy BuildBestStudyFor(
            AdrBinnedDataFile file,
            BinnedStudyHeadingType column,
            BinnedStudyHeadingType row,
            BinnedStudyHeadingType section)
        {
            var result = new BinnedStudy(1);
            BinnedStudy model = file.Studies[0];

            result.Headings[0] = model.GetOrCreateHeadingInfoFor(column);
            result.Headings[1] = model.GetOrCreateHeadingInfoFor(row);
            result.Headings[2] = model.GetOrCreateHeadingInfoFor(section);

            return result;
        }

        /// <summary>
        /// The reader gets one sub-reader per block, first for the sensor-array entries and then
        /// one for every study in order. Only the source study gets an AggregatingReader that fills
        /// resultingStudy; the other studies get NullReaders sized by their value counts. In the
        /// modes other than Individual, the AggregatingReader also receives the ChannelRemap built
        /// by BuildResultingStudy.
        /// </summary>
        private static IntervalReader BuildReader(ADRSensorArrayBlock basicArrayInfo,
                                                  BinnedStudyCollection studies,
                                                  int sourceStudyIndex,
                                                  BinnedStudy resultingStudy,
                                                  GetDataAsParameters getDataAsParameters)
        {
            var reader = new IntervalReader();

            // first, we need to build a reader for the array idx
            reader.Add(BuildArrayReader(basicArrayInfo));

            for (int i = 0; i < studies.Count; i++)
            {
                if (i == sourceStudyIndex)
                {
                    if (getDataAsParameters.ChannelMode != ChannelMode.Individual)
                    {
                        reader.Add(new AggregatingReader(studies[i], resultingStudy, getDataAsParameters.ChannelRemap));
                    }
                    else
                    {
                        reader.Add(new AggregatingReader(studies[i], resultingStudy));
                    }
                }
                else
                {
                    reader.Add(GetNullStudyReader(studies[i]));
                }
            }

            return reader;
        }

        private static NullReader BuildArrayReader(ADRSensorArrayBlock basicArrayInfo)
        {
            return new NullReader(basicArrayInfo.Entries.Length);
        }

        private static NullReader GetNullStudyReader(BinnedStudy study)
        {
            return new NullReader(study.ValuesThisStudy());
        }
        /// <summary>
        /// Reports one study using its own three heading types. Because StudyIndex is set
        /// explicitly, GetDataAs does not search for another study.
        /// </summary>
        public static ReportableBinnedData GetReportableDataFromStudy(this AdrBinnedDataFile file, int sourceStudyIndex, ISite site = null)
        {
            var entireIntervalStudy = file.Studies[sourceStudyIndex];

            var parameters = new GetDataAsParameters(
                columnType: entireIntervalStudy.Headings[0].Type,
                rowType: entireIntervalStudy.Headings[1].Type,
                sectionType: entireIntervalStudy.Headings[2].Type)
            {
                StudyIndex = sourceStudyIndex,
                Site = site,
            };

            return file.GetDataAs(parameters);
        }

        public static int NumberOfStudies(this AdrBinnedDataFile file, Predicate<BinnedStudy> matching = null)
        {
            // A null predicate counts every study.
            matching = matching ?? (p => true);

            return file.Studies.Count(m => matching(m));
        }

        public static void WriteToAbf(this AdrBinnedDataFile file, string outputFileName, IOutputFile writer = null)
        {
            // Without a writer, a StreamWriterOutputFile is used. The file's trimmed text form is
            // written as one line, then flushed and closed.
            writer = writer ?? new StreamWriterOutputFile();

            writer.Open(outputFileName, false);
            writer.WriteLine(file.ToString().Trim());
            writer.Flush();
            writer.Close();
        }

        public static IStudySummary GetSummaryForStudy(this AdrBinnedDataFile file, int studyIndex)
        {
            // The study number passed is 1-based, together with the file's original name for the
            // summary.
            return new BinnedStudySummary(0, file.Studies[studyIndex], studyIndex + 1, file.OriginalFileName);
        }
        /// <summary>
        /// Turns optional heading and index choices into GetDataAsParameters. With no heading
        /// given, the preferred study (0 if none is given) supplies all three heading types. With
        /// any heading given, a missing column defaults to Flow and a missing row or section to
        /// NotUsed, and without a preferred index BestMatchFor picks the study, falling back to 0.
        /// </summary>
        internal static GetDataAsParameters GetDataParametersForFile(
            this AdrBinnedDataFile binnedDataFile,
            BinnedStudyHeadingType? column,
            BinnedStudyHeadingType? row,
            BinnedStudyHeadingType? section,
            int? preferredStudyIndex,
            int? intervalOverride)
        {
            // if we're given nothing at all then use preferredStudyIndex to infer what we want
            if (column == null && row == null && section == null)
            {
                preferredStudyIndex = preferredStudyIndex ?? 0;
                var pickedStudy = binnedDataFile.Studies[preferredStudyIndex.Value];
                column = pickedStudy.Headings[0].Type;
                row = pickedStudy.Headings[1].Type;
                section = pickedStudy.Headings[2].Type;
            }
            else
            {
                // we were given one or more headings to match - so let's find a study that has
                // - ideally - all of those headings
                column = column ?? BinnedStudyHeadingType.Flow;
                row = row ?? BinnedStudyHeadingType.NotUsed;
                section = section ?? BinnedStudyHeadingType.NotUsed;

                if (preferredStudyIndex == null)
                {
                    var wanted = new[] { column.Value, row.Value, section.Value };
                    preferredStudyIndex = binnedDataFile.Studies.BestMatchFor(wanted) ?? 0;
                }
            }

            // Limits come from the chosen study's heading of each type, or an empty array when it
            // has no such heading. A null interval becomes -1, which GetDataAs replaces with the
            // file's main interval.
            var dataTypeRequested = new GetDataAsParameters
            {
                ColumnType = column.Value,
                ColumnLimits = binnedDataFile.Studies[preferredStudyIndex.Value].GetHeadingInfoFor(column.Value)?.Limits ?? Array.Empty<int>(),
                RowType = row.Value,
                RowLimits = binnedDataFile.Studies[preferredStudyIndex.Value].GetHeadingInfoFor(row.Value)?.Limits ?? Array.Empty<int>(),
                SectionType = section.Value,
                SectionLimits = binnedDataFile.Studies[preferredStudyIndex.Value].GetHeadingInfoFor(section.Value)?.Limits ?? Array.Empty<int>(),
                StudyIndex = preferredStudyIndex.Value,
                Interval = intervalOverride ?? -1
            };

            return dataTypeRequested;
        }
    }
}
