/*
 * A report or export over studies of several sites could not be made: the message and caption
 * the user is shown (the processing is then continued or cancelled), with the problem inside.
 */
using System;
using Tormera.Devices.DataCollectionGui.Properties;

namespace DataCollection.Reporting.Abstractions;

public class MultipleSiteStudyProcessorException : Exception
{
    public MultipleSiteStudyProcessorException(Exception innerException)
        : base(Resources.MultipleSiteStudyProcessorException_DefaultExceptionMessage, innerException)
    {
        Caption = Resources.MultipleSiteStudyProcessorException_GenericProcessingProblemCaption;
    }

    public string Caption { get; }
}
