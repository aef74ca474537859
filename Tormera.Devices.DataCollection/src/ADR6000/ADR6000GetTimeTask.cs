using System;
using System.Globalization;
using log4net;
using Tormera.Communications;
using Tormera.Communications.Exceptions;
using Tormera.Devices.DataCollection.Tasks;

namespace Tormera.Devices.DataCollection.ADR6000;

/// <summary>
/// Task used to retrieve the ADR6000's date/time.
/// </summary>
internal class ADR6000GetTimeTask : Adr6000HttpGetTask, IGetTimeTask
{ 
    private readonly ILog _logger = LogManager.GetLogger(typeof(ADR6000GetTimeTask));
        
    /// <summary>
    /// Instantiates a GetTimeTask using an HTTP connection.
    /// </summary>
    internal ADR6000GetTimeTask(INewHttpTransfer connection, CommunicationsConnectionContext currentConnectionContext) : 
        base(connection, currentConnectionContext)
    {
    }

    /// <summary>
    /// Date/Time obtained from device.  If an error occurs or could not be read MinValue is the result.
    /// </summary>
    public DateTime Time { get; private set; } = DateTime.MinValue;

    protected override string GetRelativeUrl()
    {
        return "/CurrentDateTime";
    }

    protected override bool ResponseStringValid(string responseString)
    {
        var valid = false;
        try
        {
            Time = DateTime.ParseExact(responseString, "yyyy-MM-ddTHH:mm:ssZ", CultureInfo.InvariantCulture,
                                        DateTimeStyles.AdjustToUniversal);
            valid = true;
        }
        catch (FormatException ex)
        {
            _logger.Warn("Caught a format exception while attempting to process time.", ex);
        }
        catch (ArgumentException ex)
        {
            _logger.Warn("Caught an argument exception while attempting to process time.", ex);
        }
        catch (Exception e)
        {
            _logger.Error("Unexpected Exception while attempting to process time.", e);
            throw;
        }

        return valid;
    }

    protected override string GetRequestDescription()
    {
        return ADR6000Resources.Requesting_current_date_and_time;
    }
}
