using log4net;
using Tormera.Common;
using Tormera.Core;
using Tormera.Core.Converters;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR.Common;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using static Tormera.Core.DateTimeExtensions;

namespace Tormera.Devices.DataCollection.ADR.Binned;

/// <summary>
/// Binary binned output file encapsulating reading and writing binary binned output files and transforming the data
/// into formats as required.  Reads VARR version 0 and 1 files, and writes VARR version 1 files.
/// </summary>
public class AdrBinnedDataFile : BinnedFileHeader, IDataFile
{
    private readonly ILog _logger;
    private DateTime _actualFinished = DateTime.MinValue;
    private DateTime _actualStarted = DateTime.MinValue;

    /// <summary>
    /// Default constructor.
    /// </summary>
    public AdrBinnedDataFile()
    {
        _logger = LogManager.GetLogger(typeof(AdrBinnedDataFile));
        Data = new BinnedDataIntervalCollection();
    }

    /// <summary>
    /// Obtains a binned data file object from the provided stream.
    /// </summary>
    /// <param name="input">The BinaryReader to use to parse provided data.</param>
    public AdrBinnedDataFile(Stream input) : this()
    {
        Read(input);
    }

    /// <summary>
    /// An array of data intervals which comprise the data held by the binned file.
    /// </summary>
    [LocalizedCategory(typeof(AdrBinnedDataFile), nameof(AdrBinnedDataFileText.DataCategory))]
    [TypeConverter(typeof(ExpandableObjectConverter))]
    [LocalizedDisplayName(nameof(AdrBinnedDataFileText.Data))]
    public BinnedDataIntervalCollection Data { get; private set; }

    /// <summary>
    /// Provides a textual representation of all information in this chunk of data in comma separated format suitable
    /// for report contents.
    /// </summary>
    /// <returns>A comma separated string with headers on earlier lines and data on subsequent lines.  All required
    /// information for a BIN*.VRD file is in this string.</returns>
    public override string ToString()
    {
        var conversionParameters = new ConverterParameterSet();
        return ToString(conversionParameters);
    }


    /// <summary>
    /// Builds a comma separated string of information about this binary file, with each interval of data on a separate
    /// line.
    /// </summary>
    /// <param name="conversionParameters">Conversion parameters for the output file.</param>
    /// <returns>A comma separated string with headers on earlier lines and data on subsequent lines.  All required
    /// information for a BIN*.VRD file is in this string.</returns>
    public string ToString(ConverterParameterSet conversionParameters)
    {
        var writer = new StringWriter(CultureInfo.CurrentCulture);

        var executing = Assembly.GetExecutingAssembly();
        writer.WriteLine("001, \"[BINOUT VERSION]\",");
        writer.WriteLine(executing.GetVersionString(3) + ", \"" + executing.GetInformationalVersionString() + "\",");
        writer.Write(base.ToString(conversionParameters));

        foreach (BinnedDataInterval interval in Data)
        {
            writer.WriteLine(interval);
        }

        return writer.ToString();
    }


    /// <summary>
    /// Gets a summation of data values related to a given interval while respecting selection criteria for the
    /// study number and heading indeces.
    /// </summary>
    /// <param name="interval">The interval of data to sum values for.</param>
    /// <param name="studyIndex">Zero based index of the study with which to work (all of which occur side-by-side
    /// as arrays data within the interval's array of data).</param>
    /// <param name="heading1Index">Zero based index of the element of heading 1 parameters for which to return data
    /// values.  Values are returned for all headings if left unspecified or if values less than lower limits or
    /// greater than higher limits are provided.</param>
    /// <param name="heading2Index">Zero based index of the element of heading 2 parameters for which to return data
    /// values.  Values are returned for all headings if left unspecified or if values less than lower limits or
    /// greater than higher limits are provided.</param>
    /// <param name="heading3Index">Zero based index of the element of heading 3 parameters for which to return data
    /// values.  Values are returned for all headings if left unspecified or if values less than lower limits or
    /// greater than higher limits are provided.</param>
    /// <returns>Returns an integer which was taken as the sum of values for the given interval with the  provided
    /// heading parameters.</returns>
    /// <exception cref="ArgumentNullException">Exception thrown if the passed-in interval is null.</exception>
    public int GetDataValue(BinnedDataInterval interval, int studyIndex, int heading1Index = -1,
        int heading2Index = -1, int heading3Index = -1)
    {
        ValidateParameter.IsNotNull(() => interval, AdrBinnedDataFileText.intervalNullNotAllowed);

        int result = 0;

        var valuesBypass = NumberOfArrays;
        for (var i = 0; i < studyIndex; i++) valuesBypass += Studies[i].ValuesThisStudy();
        if (heading1Index < 0 || heading2Index < 0 || heading3Index < 0)
        {
            var heading3Start = (heading3Index < 0) ? Studies[studyIndex].Headings[2].Limits.GetLowerBound(0) : heading3Index;
            var heading3End = (heading3Index < 0) ? Studies[studyIndex].Headings[2].Limits.GetUpperBound(0) : heading3Index;
            var heading2Start = (heading2Index < 0) ? Studies[studyIndex].Headings[1].Limits.GetLowerBound(0) : heading2Index;
            var heading2End = (heading2Index < 0) ? Studies[studyIndex].Headings[1].Limits.GetUpperBound(0) : heading2Index;
            var heading1Start = (heading1Index < 0) ? Studies[studyIndex].Headings[0].Limits.GetLowerBound(0) : heading1Index;
            var heading1End = (heading1Index < 0) ? Studies[studyIndex].Headings[0].Limits.GetUpperBound(0) : heading1Index;

            // sanity checks
            if (heading3End < heading3Start) heading3End = heading3Start;
            if (heading2End < heading2Start) heading2End = heading2Start;
            if (heading1End < heading1Start) heading1End = heading1Start;

            for (int heading3 = heading3Start; heading3 <= heading3End; heading3++)
            {
                for (int heading2 = heading2Start; heading2 <= heading2End; heading2++)
                {
                    for (int heading1 = heading1Start; heading1 <= heading1End; heading1++)
                    {
                        result += interval.Values[valuesBypass +
                                                  Studies[studyIndex].GetDataOffset(heading1, heading2, heading3)];
                    }
                }
            }
        }
        else
        {
            result = interval.Values[valuesBypass +
                                     Studies[studyIndex].GetDataOffset(heading1Index, heading2Index, heading3Index)];
        }

        return result;
    }


    /// <summary>
    /// The time just before the end of the last interval reported in this file, or DateTime.MinValue when the file
    /// holds no intervals.
    /// </summary>
    [LocalizedDisplayName(nameof(AdrBinnedDataFileText.ActualFinished))]
    public DateTime ActualFinished
    {
        get
        {
            if (_actualFinished == DateTime.MinValue)
            {
                var lastInterval = Data.LastOrDefault() ?? new BinnedDataInterval { FullEndTime = DateTime.MinValue };
                var lastTime = lastInterval.FullEndTime;
                if (lastInterval.FullEndTime != DateTime.MinValue) lastTime = lastTime.AddMilliseconds(-1);
                _actualFinished = lastTime;
            }

            return _actualFinished;
        }
    }


    /// <summary>
    /// The start time of the first interval reported in this file.  For older firmware whose header start time is
    /// not on an interval boundary (subtle difference from Close &amp; Collect time), this is the start of the
    /// interval containing that time; otherwise, it is the Started timestamp from this object.
    /// </summary>
    [LocalizedDisplayName(nameof(AdrBinnedDataFileText.ActualStarted))]
    public DateTime ActualStarted
    {
        get
        {
            if (_actualStarted == DateTime.MinValue)
            {
                _actualStarted = Started;
                if (MainInterval > 0 && (Started.Minute % MainInterval != 0 || Started.Second != 0) &&
                    FirmwareVersionNumeric < 4096)
                {
                    _logger.WarnFormat(
                        "File header start time ({0}) is not a valid interval boundary. Adjusting to match start time" +
                        " for previous interval.", Started);
                    _actualStarted = GetStartTimeForIntervalContaining(Started);
                }
            }

            return _actualStarted;
        }
    }


    /// <summary>
    /// Identifies if the Close & Collect process was identified to have proceeded normally or if it exhibited the
    /// bug that would force a special minute interval for the very first minute at the start of the run.
    /// </summary>
    [LocalizedDisplayName(nameof(AdrBinnedDataFileText.CloseAndCollectUsed))]
    public bool CloseAndCollectUsed => Started != ActualStarted;


    /// <summary>
    /// Obtains the earliest possible start time for the interval containing the given timestamp by taking into
    /// account known special cases where the minute time was truncated to zero but as much as was needed was taken
    /// from the prior interval to make up an appropriate length interval.
    /// </summary>
    /// <param name="timeStamp">A timestamp to identify the interval containing this timestamp.</param>
    /// <returns>A properly-restricted date that represents the start of the interval containing the given
    /// timestamp.</returns>
    public DateTime GetStartTimeForIntervalContaining(DateTime timeStamp)
    {
        var minutesToAdd = new TimeSpan(0, timeStamp.TimeOfDay.Minutes % MainInterval, timeStamp.Second);

        foreach (PeakIntervalEntry peakEntry in PeakIntervals)
        {
            if (timeStamp.Hour >= peakEntry.HourBegin && timeStamp.Hour <= peakEntry.HourEnd)
            {
                minutesToAdd = new TimeSpan(0, timeStamp.TimeOfDay.Minutes % peakEntry.Interval, timeStamp.Second);
            }
        }

        return timeStamp.Subtract(minutesToAdd);
    }


    /// <summary>
    /// Calculates an identifier based on the number of studies, the size of the arrays, and the labels and dimensaions
    /// for the studies, and thus is unique to a given compatible set of interval data objects.  In other words, two
    /// interval data objects which have this same value for this property can be filtered and added together without
    /// difficulty.  This allows, for example, the first interval to be the output from an instrument declared
    /// "SLDS, HOG, Heli" and it can be added to the second interval if the second is the output of an instrument
    /// declared "Heli, SLDS, HOG" simply because the chanel order is different, but only if the examined data tripples
    /// are the same (i.e. these three data items, even though they are organized in arrays in different orders in file
    /// 1 and file 2, are in the same order "under the hood" -- e.g. that "quaSLDS" is in all file 1's intervals tripple
    /// one whereas "quaHOG" is in all file 2's intervals tripple #2) .
    ///
    /// This also means that if the data collected for a study was organized in a different way (for example, by charge
    /// instead of by heading 1), but the orgainization of the data didn't change from one file to the next, the
    /// intervals are not considered compatible because the pattern of data has been taken into account which is only
    /// used when one collects data separately for each element in a heading rather than as summations only).
    /// </summary>
    [LocalizedDisplayName(nameof(AdrBinnedDataFileText.StudyCompatibilityKey))]
    public string StudyCompatibilityKey
    {
        get
        {
            var compatibleString = new StringBuilder();
            foreach (ADRSensorArrayType type in BasicArrayInfo.Entries)
            {
                compatibleString.AppendFormat(CultureInfo.InvariantCulture, "{0:D2}", (int)type);
            }

            compatibleString.Append('_');

            foreach (BinnedStudy study in Studies)
            {
                foreach (BinHeadingInfo heading in study.Headings)
                {
                    compatibleString.AppendFormat(CultureInfo.InvariantCulture, "{0}_", heading);
                }
            }

            compatibleString.AppendFormat(CultureInfo.InvariantCulture, "_{0}", ClassTreeName);

            return compatibleString.ToString().GetHashEncodedAsHex();
        }
    }

    /// <summary>
    /// Writes the data for this interval to a stream.
    /// </summary>
    /// <param name="output">The stream to which to write the data.</param>
    /// <returns>True if successful, or false if no data was written.</returns>
    public bool Write(Stream output)
    {
        var written = base.Write(output);

        // Only write the data if we were able to successfully write the header information
        if (written)
        {
            // for each interval, write its data
            foreach (BinnedDataInterval interval in Data)
            {
                written = interval.Write(output);

                if (!written)
                {
                    break;
                }
            }
        }

        return written;
    }


    /// <summary>
    /// Reads the contents of a stream which is positioned at the start of a VBIN compatible header, with the underlying
    /// stream closed when data is successfully read or when an exception is thrown.
    /// </summary>
    /// <param name="input">The stream from which to read raw data, with its header ready to read.</param>
    /// <exception cref="FileReaderException">This exception is thrown when data could not be read due to misc read
    /// conditions such as an exception being thrown.</exception>
    /// <exception cref="ArgumentNullException">The passed-in stream is null.</exception>
    public void Read(Stream input)
    {
        ValidateParameter.IsNotNull(() => input, AdrBinnedDataFileText.inputNullNotAllowed);
        try
        {
            base.Read(input);
            var currentIntervalActualStartDate = ActualStarted;

            var numberOfDataValues = NumberOfArrays + Studies.Sum(study => study.ValuesThisStudy());

            // read all intervals
            var reachedEndOfFile = false;
            while (!reachedEndOfFile)
            {
                try
                {
                    var interval = new BinnedDataInterval(numberOfDataValues, input, currentIntervalActualStartDate);

                    // determine if this is a complete interval
                    var timeSpanBetweenEndAndStartTimes = interval.FullEndTime.Subtract(currentIntervalActualStartDate);
                    if (Convert.ToInt16(timeSpanBetweenEndAndStartTimes.TotalMinutes) != MainInterval)
                    {
                        interval.MarkAsIncomplete();
                    }

                    currentIntervalActualStartDate = interval.FullEndTime;

                    // If the interval was parsed correctly, we'll add it to our collection.
                    Data.Add(interval);
                }
                catch (EndOfStreamException)
                {
                    // If an an exception is thrown while parsing an interval data into our collection, we've reached the end
                    // of the stream and we'll cease reading it.
                    reachedEndOfFile = true;
                }
                catch (Exception e)
                {
                    throw new FileReaderException(
                        $"Exception reading interval with an expected start time of {currentIntervalActualStartDate}", e);
                }
            }
        }
        catch (FileReaderException)
        {
            throw;
        }
        catch (Exception e)
        {
            throw new FatalFileReaderException(AdrBinnedDataFileText.ExceptionReadingFile, e);
        }
        finally
        {
            input.Close();
        }
    }

    /// <summary>
    /// Calculates the total number of minutes for all intervals together, respecting transitions from one day to the
    /// next.  This doesn't use the start and finished time because those are unreliable due to the way GetMemory.exe
    /// handles PEAK1 and PEAK2 change times, and thus we use the summation of the interval lengths.
    /// </summary>
    [LocalizedDisplayName(nameof(AdrBinnedDataFileText.TotalMinutes))]
    public int TotalMinutes
    {
        get
        {
            var currentTimeStamp = Started.TimeOfDay;

            var total = 0;
            foreach (BinnedDataInterval interval in Data)
            {
                var diff = interval.EndTime.Subtract(currentTimeStamp);
                if (currentTimeStamp > interval.EndTime)
                {
                    diff = diff.Add(new TimeSpan(1, 0, 0, 0));
                }

                total += Convert.ToInt32(Math.Truncate(diff.TotalMinutes));
                currentTimeStamp = interval.EndTime;
            }

            return total;
        }
    }

    /// <summary>
    /// Returns the type of this file, which is Binned file format, version 1.
    /// </summary>
    /// <returns>DataFileType.BinnedFormat1 is returned by this function.</returns>
    protected override DataFileType GetFileType() => DataFileType.BinnedFormat1;


    /// <summary>
    /// Identifies the study heading flags found for all studies overall.
    /// </summary>
    [LocalizedDisplayName(nameof(AdrBinnedDataFileText.HeadingFlags))]
    public BinnedStudyHeadingFlags HeadingFlags
        => Studies.Aggregate(BinnedStudyHeadingFlags.None,
            (current, heading) => current | heading.HeadingFlags);

    public override bool PerformValidation(ValidationFailureHandler failureHandler, IContext validationContext)
    {
        var result = base.PerformValidation(failureHandler, validationContext);

        // Perform data validation
        if (result && Data.Length == 0)
        {
            result = failureHandler(this, new LoggableValidationFailure("FileReader",
                nameof(FileReaderText.NoIntervals), ValidationFailureSeverity.Error)
            { Parameters = OriginalFileName ?? "" });
        }

        if (result && Studies.Count == 0)
        {
            result = failureHandler(this, new LoggableValidationFailure("FileReader",
                nameof(FileReaderText.NoStudies), ValidationFailureSeverity.Error)
            { Parameters = OriginalFileName ?? "" });
        }

        var studyIndex = 0;
        BinnedStudy study;
        BinHeadingInfo heading;
        int numChannels;
        while (result && studyIndex < Studies.Count)
        {
            study = Studies[studyIndex++];
            heading = study.GetHeadingInfoFor(BinnedStudyHeadingType.Channel);
            numChannels = heading?.Limits.Length ?? 1;
            if (numChannels > study.Channels)
            {
                result = failureHandler(this, new LoggableValidationFailure("FileReader",
                    nameof(FileReaderText.ChannelCountExceedsMaxFlows), ValidationFailureSeverity.Error)
                { Parameters = $"{OriginalFileName},{studyIndex},{numChannels},{study.Channels}" });
            }
        }

        if (result && Started > ActualFinished)
        {
            result = failureHandler(this, new LoggableValidationFailure("FileReader",
                nameof(FileReaderText.InvalidDates), ValidationFailureSeverity.Error)
            { Parameters = OriginalFileName ?? "" });
        }

        if (MainInterval == 0)
        {
            if (result && Data.Length != 1)
            {
                result = failureHandler(this, new LoggableValidationFailure("FileReader",
                    nameof(FileReaderText.UnexpectedIntervalCount), ValidationFailureSeverity.Warning)
                { Parameters = $"{OriginalFileName},1,{Data.Length}" });
            }
        }
        else
        {
            var expectedIntervalCount = Convert.ToInt32(Math.Abs((ActualFinished - ActualStarted).TotalMinutes) / MainInterval);
            if (result && expectedIntervalCount != Data.Length)
            {
                result = failureHandler(this, new LoggableValidationFailure("FileReader",
                    nameof(FileReaderText.UnexpectedIntervalCount), ValidationFailureSeverity.Warning)
                { Parameters = $"{OriginalFileName},{expectedIntervalCount},{Data.Length}" });
            }

            var mainInterval = TimeSpan.FromMinutes(MainInterval);
            var expectedIntervalEnd = ActualStarted.SnapToInterval(mainInterval);
            if (expectedIntervalEnd <= ActualStarted)
            {
                expectedIntervalEnd = expectedIntervalEnd.Add(mainInterval);
            }

            foreach (BinnedDataInterval interval in Data)
            {
                if (!result)
                {
                    break;
                }

                if (interval.FullEndTime != expectedIntervalEnd)
                {
                    result = failureHandler(this, new LoggableValidationFailure("FileReader",
                        nameof(FileReaderText.UnexpectedIntervalEnd), ValidationFailureSeverity.Warning)
                    { Parameters = $"{OriginalFileName},{interval.FullEndTime:G},{expectedIntervalEnd:G}" });
                }


                expectedIntervalEnd = expectedIntervalEnd.AddMinutes(MainInterval)
                    .SnapToInterval(mainInterval, interval.FullEndTime);

                if (!interval.IsComplete)
                {
                    result = failureHandler(this, new LoggableValidationFailure("FileReader",
                        nameof(FileReaderText.IncompleteInterval), ValidationFailureSeverity.Warning)
                    {
                        Parameters =
                            $"{OriginalFileName},{interval.FullStartTime:G},{interval.FullEndTime.Subtract(interval.FullStartTime).TotalMinutes:F2}"
                    });
                }
            }

            if (result && Finished != DateTime.MaxValue)
            {
                var expectedLastIntervalEnd =
                    Finished.SnapToInterval(mainInterval, Started, Finished).AddMilliseconds(-1);
                if (ActualFinished != expectedLastIntervalEnd)
                {
                    result = failureHandler(this, new LoggableValidationFailure("FileReader",
                        nameof(FileReaderText.LastIntervalMismatch), ValidationFailureSeverity.Warning)
                    { Parameters = $"{OriginalFileName},{ActualFinished:G},{expectedLastIntervalEnd:G}" });
                }
            }
        }

        return result;
    }

    /// <summary>
    /// Reads a binn full data file from the provided character stream, with the expectation that the stream is
    /// positioned at the start of the data when it is passed in.
    /// </summary>
    /// <param name="buffer">A byte array containing raw binn file information ready to read into new object.</param>
    /// <param name="forFilenameUse">The original filename to use when parsing data, in case data fails to parse.</param>
    /// <returns></returns>
    /// <exception cref="FileReaderException">This exception is thrown when data could not be read due to misc read
    /// conditions such as an exception being thrown.</exception>
    /// <exception cref="ArgumentNullException">The passed-in stream is null.</exception>
    public static AdrBinnedDataFile FromByteArray(byte[] buffer, string forFilenameUse = null)
    {
        var result = new AdrBinnedDataFile(new MemoryStream(buffer));
        if (!string.IsNullOrEmpty(forFilenameUse))
        {
            result.OriginalFileName = forFilenameUse;
        }

        return result;
    }
}
