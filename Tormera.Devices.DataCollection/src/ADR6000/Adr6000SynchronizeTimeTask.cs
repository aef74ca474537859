/*
 * Sets the ADR6000 clock to the current UTC time and checks the device's answer. InternalTrigger
 * POSTs a multipart form built by GetPostContent to "/CurrentDateTime". The reply body is parsed
 * as a UTC time and compared with the ITime provider's UtcNow(). Inside the allowed window, the
 * result becomes accepted and the task completes. Otherwise, or on a bad status or unparsable
 * reply, the task is marked Error and the result stays at its initial denied value.
 */
using System;
using System.Globalization;
using System.Net.Http;
using System.Text;
using log4net;
using Tormera.Communications;
using Tormera.Communications.Commands;
using Tormera.Communications.Tasks;
using Tormera.Core;
using Tormera.Devices.DataCollection.Tasks;
using TaskStatus = Tormera.Common.TaskStatus;

namespace Tormera.Devices.DataCollection.ADR6000;

/// <summary>
/// Used to update the time of an ADR6000 device.
/// </summary>
internal class Adr6000SynchronizeTimeTask : TaskBase, ISynchronizeTimeTask
{
    private readonly ILog _logger = LogManager.GetLogger(typeof(Adr6000SynchronizeTimeTask));
    private readonly ITime _dateTime;
    private readonly INewHttpTransfer _transferUsing;

    /// <summary>
    /// Window limits in seconds: the provider's time may be up to 10 s ahead of the returned time,
    /// or less than 5 s behind it.
    /// </summary>
    internal const int MaxDifferenceBefore = 10;
    internal const int MaxDifferenceAfter = 5;
    /// <summary>
    /// The same pattern is used to write the posted time and to parse the reply, and T and Z appear
    /// as literal characters.
    /// </summary>
    internal const string DateTimeFormat = "yyyy-MM-ddTHH:mm:ssZ";

    /// <summary>
    /// Creates an instance of the Adr6000SynchronizeTimeTask class.
    /// </summary>
    internal Adr6000SynchronizeTimeTask(ITime dateTimeProvider, INewHttpTransfer transferUsing)
    {
        Info = new TaskInfo();
        _dateTime = dateTimeProvider;
        _transferUsing = transferUsing;
        // Starts as denied and is changed only when the returned time falls within the window.
        SynchronizationResult = TimeSynchronizationResult.TimeAdjustmentDenied;
    }

    /// <summary>
    /// Can be used to determine the result of the time synchronization task.
    /// </summary>
    public TimeSynchronizationResult SynchronizationResult { get; set; }

    /// <summary>
    /// Triggers the time synchronization task.
    /// </summary>
    /// <param name="commandParameters">Handle to parameters and options for the trigger</param>
    protected override void InternalTrigger(object commandParameters)
    {
        // GetPostContent is passed as a method, so the body is built from the provider's current
        // UTC time.
        using var response = _transferUsing.PostToRelativeUrlByHttp("/CurrentDateTime", GetPostContent);
        if (response.IsSuccessStatusCode && response.Content is HttpContent content)
        {
            try
            {
                var deviceTimeNow = _dateTime.UtcNow();
                // AdjustToUniversal keeps the parsed value in UTC, so it can be subtracted
                // directly from the provider's UTC time.
                var newDateTime = DateTime.ParseExact(content.ReadAsStringAsync().Result, DateTimeFormat,
                                                      CultureInfo.InvariantCulture,
                                                      DateTimeStyles.AdjustToUniversal);

                var timeSpan = deviceTimeNow.Subtract(newDateTime);
                // The difference is the provider's time minus the returned time. A difference of
                // +8 s is accepted and +10 s is accepted, while +11 s or -5 s is rejected, because
                // the lower bound is exclusive.
                if (timeSpan.TotalSeconds > -MaxDifferenceAfter && timeSpan.TotalSeconds <= MaxDifferenceBefore)
                {
                    SynchronizationResult = TimeSynchronizationResult.TimeAdjustmentAccepted;
                    Info.Status = TaskStatus.Complete;
                    Info.StatusText = string.Format(CultureInfo.CurrentCulture,
                                                    ADR6000Resources.TimeUpdatedSuccessfully,
                                                    newDateTime.ToLocalTime());
                }
                else
                {
                    _logger.WarnFormat("Time returned by the ADR 6000 was too different from the PC time. The maximum permitted range is {0} seconds before to {1} seconds after.",
                                       MaxDifferenceBefore, MaxDifferenceAfter);
                    _logger.WarnFormat("Time returned by the ADR 6000: {0} PC time: {1}, Difference: {2}",
                                       newDateTime,
                                       deviceTimeNow, timeSpan);
                    Info.Status = TaskStatus.Error;
                    Info.StatusText = "The time update was not accepted by the remote device.";
                }
            }
            catch (FormatException ex)
            {
                // A parse failure sets Error and logs the exception. SynchronizationResult stays
                // denied and StatusText is not changed here.
                Info.Status = TaskStatus.Error;
                _logger.Warn("Caught a format exception while attempting to process time.", ex);
            }
            catch (ArgumentException ex)
            {
                Info.Status = TaskStatus.Error;
                _logger.Warn("Caught an argument exception while attempting to process time.", ex);
            }
        }
        else
        {
            _logger.WarnFormat("Unexpected response from the ADR 6000 while updating the time. Status code: {0}",
                               response.StatusCode);
            Info.Status = TaskStatus.Error;
            Info.StatusText = "The time update was not accepted by the remote device.";
        }
    }

    private MultipartFormDataContent GetPostContent()
    {
        //Prepare a date time with the proper format:
        var now = _dateTime.UtcNow();
        //2008-09-03T10:40:51-0600
        var dateTimeString = now.ToString(DateTimeFormat, CultureInfo.InvariantCulture);

        // Builds a single form part named "time", with the quotes included in the name, holding
        // the formatted time as ASCII bytes.
        var content = new MultipartFormDataContent
        {
            {
                new ByteArrayContent(Encoding.ASCII.GetBytes(dateTimeString)) { }, "\"time\""
            }
        };
        return content;
    }

    ///<summary>
    /// Called when a timeout occurs for a message.
    ///</summary>
    protected override void OnMessageTimeout()
    {
    }
}
