/*
 * Base class for ADR6000 tasks that make one HTTP GET and judge the reply as a string.
 * InternalTrigger publishes the subclass's request description, GETs its relative URL and records
 * the status code. A successful reply with content is read into a string and passed to
 * ResponseStringValid; only a true result marks the task complete and increments the shared
 * ConnectionContext.ResponseCount. A failed or empty response sets Error with the no-response
 * text, and a null connection sets Error as unsupported.
 */
using System;
using System.Net;
using System.Net.Http;
using log4net;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Communications.Exceptions;
using Tormera.Communications.Tasks;
using Resources = Tormera.Devices.DataCollection.Properties.Resources;

namespace Tormera.Devices.DataCollection.ADR6000;

internal abstract class Adr6000HttpGetTask : TaskBase
{
    protected readonly INewHttpTransfer NewConnection;
    protected readonly CommunicationsConnectionContext ConnectionContext;
    /// <summary>
    /// Set from every response before success is checked, so a subclass can inspect it after
    /// calling base.InternalTrigger, for example to treat a 404 as acceptable.
    /// </summary>
    protected HttpStatusCode LastStatusCode;

    protected Adr6000HttpGetTask(INewHttpTransfer connection, CommunicationsConnectionContext currentConnectionContext)
    {
        NewConnection = connection;
        ConnectionContext = currentConnectionContext;
        Info = new TaskInfo();
    }

    protected override void InternalTrigger(object commandParameters)
    {
        HttpResponseMessage response;
        if (NewConnection != null)
        {
            Info.StatusText = GetRequestDescription();
            response = NewConnection.GetRelativeUrlByHttp(GetRelativeUrl());
            LastStatusCode = response.StatusCode;

            if (response.IsSuccessStatusCode && response.Content != null)
            {
                var responseString = response.Content.ReadAsStringAsync().Result;
                // Disposed only after the body has been read into a string, because the content is
                // still needed up to that point.
                response.Dispose();

                if (ResponseStringValid(responseString))
                {
                    Info.Status = TaskStatus.Complete;
                    ConnectionContext.ResponseCount++;
                }
            }
            else
            {
                response.Dispose();
                Info.Status = TaskStatus.Error;
                Info.StatusText = Resources.NoResponseFromDevice;
            }
        }
        else
        {
            Info.Status = TaskStatus.Error;
            Info.StatusText = ADR6000Resources.UnsupportedConnectionType;
        }
    }

    protected abstract string GetRequestDescription();

    protected virtual string GetRelativeUrl()
    {
        // The default throws, so each concrete subclass must supply its own URL.
        throw new InvalidOperationException("Relative URL not provided");
    }
    ///<summary>
    /// Called when a timeout occurs for a message.
    ///</summary>
    protected override void OnMessageTimeout()
    {
    }

    protected virtual bool ResponseStringValid(string responseString)
    {
        // The default accepts any non-null, non-empty body.
        return !string.IsNullOrEmpty(responseString);
    }
}
