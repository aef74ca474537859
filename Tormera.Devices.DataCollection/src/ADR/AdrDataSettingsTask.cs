/*
 * Reads a chosen set of ADR data values, one request per value type, and reports each answer
 * through events. Callers fill the request set with AddDataType or AddAllDataTypes, then
 * InternalTrigger subscribes to the listener, sends each request through DoDataSetting and
 * unsubscribes again. DoDataSetting resends until a listener handler moves InternalTaskState off
 * WaitingForResponse or the try limit is reached. PerformSend reads SendFor, which the loop sets
 * before each request. The state left by the last request decides the task's final status text and
 * result.
 */
using log4net;
using Tormera.Common;
using Tormera.Common.Extension;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;
using System;
using System.Collections.Generic;
using System.Globalization;
using TaskStatus = Tormera.Common.TaskStatus;

namespace Tormera.Devices.DataCollection.ADR
{
    public class AdrDataSettingsTask : AdrTaskBase, IDataSettingsTask
    {
        #region Constructor / Destructor

        /// <summary>
        /// Constructor
        /// </summary>
        /// <remarks>
        /// This Command assumes that the Comm channel is opened.
        /// </remarks>
        internal AdrDataSettingsTask (IAdrListener listener, IAdrSend sendUsing, Communications.CommunicationsConnectionContext context)
         : base (listener, sendUsing, context)
        {
        }
        #endregion

        #region Data Collection Private Variable

        /// <summary>
        /// Used as a set: each key maps to itself, so a type can be queued only once, and requests
        /// go out in whatever order Keys enumerates.
        /// </summary>
        private readonly Dictionary<ReadDataSetting, ReadDataSetting> _dataToRequest = new Dictionary<ReadDataSetting, ReadDataSetting> ();

        #endregion // End of Data Collection Private Variable;

        #region Interface IDataSettings

        /// <summary>
        /// Interface method to Set the type of data that we want to
        /// retrieve from the ADR
        /// </summary>
        /// <param name="dataType"> Type of data that we want to retrieve from the datalogger. </param>
        public void AddDataType (ReadDataSetting dataType)
        {
            // TryAdd returns false and leaves the entry as it is when the type is already queued,
            // so repeated calls do not throw.
            _dataToRequest.TryAdd (dataType, dataType);
        }

        /// <summary>
        /// Interface method to Set the type of data that we want to
        /// retrieve from the ADR
        /// </summary>
        public void AddAllDataTypes ()
        {
            // Queues all nine value types that GetDataString names; types already present are kept
            // as they are.
            _dataToRequest.TryAdd (ReadDataSetting.DateTime, ReadDataSetting.DateTime);
            _dataToRequest.TryAdd (ReadDataSetting.SystemCurrent, ReadDataSetting.SystemCurrent);
            _dataToRequest.TryAdd (ReadDataSetting.SolarCurrent, ReadDataSetting.SolarCurrent);
            _dataToRequest.TryAdd (ReadDataSetting.ChargerCurrent, ReadDataSetting.ChargerCurrent);
            _dataToRequest.TryAdd (ReadDataSetting.Temperature, ReadDataSetting.Temperature);
            _dataToRequest.TryAdd (ReadDataSetting.BatteryVoltage, ReadDataSetting.BatteryVoltage);
            _dataToRequest.TryAdd (ReadDataSetting.ADCInput1, ReadDataSetting.ADCInput1);
            _dataToRequest.TryAdd (ReadDataSetting.ADCInput2, ReadDataSetting.ADCInput2);
            _dataToRequest.TryAdd (ReadDataSetting.ADCInput3, ReadDataSetting.ADCInput3);
        }

        /// <summary>
        /// Clears the data to request.
        /// </summary>
        public void ClearDataToRequest ()
        {
            // We will rebuild them all again
            _dataToRequest.Clear ();
        }

        /// <summary>
        /// Occurs when [on get data].
        /// </summary>
        public event EventHandler<DataSettingEventArgs> OnDataSetting;

        #endregion

        #region Private Overrides

        private readonly ILog _logger = LogManager.GetLogger (typeof (AdrDataSettingsTask));

        protected override ILog Logger
        {
            get { return _logger; }
        }

        protected override void InternalTrigger (object commandParameters)
        {
            // Bind to the events
            BindToListenerEvents ();

            // Verify the required properties
            VerifyRequiredProperties ();

            // Set the base tasks description
            Info.Description = string.Format (CultureInfo.CurrentCulture, Resource.DATA_SETTING_DESCRIPTION,
                Resource.DATA_SETTING_DIR_READ);

            // Start tick for the elapsed-time debug message at the end; TickCount counts
            // milliseconds.
            long miStartTime = Environment.TickCount;

            // Reset percent
            Info.ProgressPercent = 0;
            byte progressIncrement;

            // Do not devide by zero.
            if (_dataToRequest.Count > 0)
            {
                // Integer division, so the steps may not add up to 100: nine types give 11 each,
                // which is 99 after the loop, and more than 100 types give 0. The assignment of
                // 100 after the loop covers the gap.
                progressIncrement = (byte)(100 / _dataToRequest.Count);
            }
            else
            {
                progressIncrement = 100;
            }

            // Get data for selections
            foreach (ReadDataSetting readDataSetting in _dataToRequest.Keys)
            {
                // Set SendFor 
                SendFor = readDataSetting;

                // Set Data 
                if (!DoDataSetting ())
                {
                    // abort ...
                    break;
                }

                // Advanced only after a successful request, so an abort leaves the bar at the
                // share done so far until it is forced to 100 below.
                Info.ProgressPercent += progressIncrement;
            }

            // Undoes BindToListenerEvents, so listener events after the task has finished no
            // longer change its state or raise its events.
            RemoveMessageHandling ();
            Listener.OnNegack -= Listener_OnNegack;
            Listener.OnDateTime -= Listener_OnDateTime;
            Listener.OnDataSetting -= Listener_OnDataSetting;

            // Show on Task Pane
            Info.ProgressPercent = 100;

            // Success ?
            switch (InternalTaskState)
            {
                // InternalTaskState holds the result of the last request sent; since the loop
                // stops at the first failure, ResponseReceived here means every request that was
                // sent got an answer.
                case ADRTaskState.ResponseReceived:
                    // We now have response
                    Info.StatusText = Resource.DATA_SETTING_SUCCESS;
                    Info.Status = TaskStatus.Completed;
                    break;

                case ADRTaskState.NoResponse:
                    // No response from unit
                    Info.StatusText = Resource.NO_RESPONSE;
                    Info.Status = TaskStatus.Failed;
                    break;

                case ADRTaskState.Canceled:
                    // Abort setup
                    Info.StatusText = Resource.TASK_ABORTED;
                    Info.Status = TaskStatus.Failed;
                    break;

                // Reached for NegackReceived and any other state; the queue count decides between
                // the read-failed text and the nothing-selected text.
                default:
                    Info.StatusText = _dataToRequest.Count > 0 ? Resource.DATA_SETTING_FAIL : Resource.DATA_SETTING_NO_SELECTION;
                    Info.Status = TaskStatus.Failed;
                    break;
            }

            // Are we the top level group Command
            if (ParentProtocolTask is null)
            {
                // Only a task with no parent protocol task marks itself done.
                Info.Done = true;
            }

            if (_logger.IsDebugEnabled)
            {
                long miEndTime = Environment.TickCount;
                long miTotalTime = miEndTime - miStartTime;
                _logger.DebugFormat ("SetupObjectTask.Execute took {0} milliseconds.", miTotalTime);
            }
        }

        /// <summary>
        /// Must run before any send, so that answers arriving during the first wait already reach
        /// the handlers; the three handlers are removed again near the end of InternalTrigger.
        /// </summary>
        private void BindToListenerEvents ()
        {
            Listener.OnDataSetting += Listener_OnDataSetting;
            Listener.OnDateTime += Listener_OnDateTime;
            Listener.OnNegack += Listener_OnNegack;
            // Passes the data-setting response command letter to the base class's retry handling
            // for bad messages.
            RetryBadMessagesOfType (AdrCommandLetterConstants.DATA_SETTING_RESPONSE);
        }

        /// <summary>
        /// The type being requested. PerformSend reads it, so InternalTrigger sets it before each
        /// DoDataSetting call, and it stays the same across that call's retries.
        /// </summary>
        private ReadDataSetting SendFor { get; set; }

        /// <summary>
        /// Sends one read request for the type in SendFor.
        /// </summary>
        protected override void PerformSend ()
        {
            Send.SendReadDataSetting (SendFor);
        }

        private bool DoDataSetting ()
        {
            // Tries are counted from 1. With MessageRetries of 2 the loop sends on tries 1, 2 and
            // 3 and breaks when miTry reaches 4, so a request goes out at most MessageRetries + 1
            // times.
            int miTry = 1;
            int miMaxTry = MessageRetries + 1;  // Allows us to still try after we are done

            _logger.DebugFormat ("{0}: DoDataSetting() - {1}.", Environment.TickCount, SendFor);

            // Set state
            InternalTaskState = ADRTaskState.WaitingForResponse;

            // Update Eventlog so the user can see that something is happening
            Info.StatusText = string.Format (CultureInfo.CurrentCulture, Resource.DATA_SETTING_PROGRESS,
                                             Resource.DATA_SETTING_DIR_READ, GetDataString (SendFor));

            // WaitingForResponse is checked before every try; the listener handlers below change
            // InternalTaskState while a send is waiting.
            while (WaitingForResponse ())
            {
                if (miTry > miMaxTry)
                {
                    // No answer from ADR3000 after x tries ...
                    break;
                }

                if (miTry > 1)
                {
                    // Reports the retry number, not the try number: the second send reports 1 and
                    // the third reports 2.
                    RaiseMessageRetryEvent (this, miTry - 1);
                }

                // Send A Message With Reply Wait With Timeout
                SendMessageWaitForReplyWithTimeout ();

                miTry++;
            }

            // Did we receive response
            bool lbSuccess;
            switch (InternalTaskState)
            {
                case ADRTaskState.ResponseReceived:
                    // We have response
                    lbSuccess = true;
                    break;

                // Still waiting after the last try means the unit never answered; switching to
                // NoResponse lets InternalTrigger show the no-response text.
                case ADRTaskState.WaitingForResponse:
                    lbSuccess = false;
                    InternalTaskState = ADRTaskState.NoResponse;
                    break;

                // NegackReceived or Canceled: the state is left unchanged, the method returns
                // false, and InternalTrigger sends none of the remaining types.
                default:
                    lbSuccess = false;
                    break;
            }

            return lbSuccess;
        }

        /// <summary>
        /// Maps a type to its localized name for the progress text; any other value falls back to
        /// its enum name.
        /// </summary>
        private string GetDataString (ReadDataSetting eType)
        {
            switch (eType)
            {
                case ReadDataSetting.DateTime:
                    return Resource.DATA_SETTING_DATETIME;
                case ReadDataSetting.SystemCurrent:
                    return Resource.DATA_SETTING_SYS_CURRENT;
                case ReadDataSetting.SolarCurrent:
                    return Resource.DATA_SETTING_SOLAR_CURRENT;
                case ReadDataSetting.ChargerCurrent:
                    return Resource.DATA_SETTING_CHARGER_CURRENT;
                case ReadDataSetting.Temperature:
                    return Resource.DATA_SETTING_TEMPERATURE;
                case ReadDataSetting.BatteryVoltage:
                    return Resource.DATA_SETTING_BATTERY;
                case ReadDataSetting.ADCInput1:
                    return Resource.DATA_SETTING_ADC1;
                case ReadDataSetting.ADCInput2:
                    return Resource.DATA_SETTING_ADC2;
                case ReadDataSetting.ADCInput3:
                    return Resource.DATA_SETTING_ADC3;
                default:
                    return eType.ToString ();
            }
        }
        /// <summary>
        /// Forwards the answer to subscribers first, then sets ResponseReceived, which ends the
        /// wait in DoDataSetting.
        /// </summary>
        private void Listener_OnDataSetting (object sender, DataSettingEventArgs e)
        {
            OnDataSetting.Raise (this, e);
            InternalTaskState = ADRTaskState.ResponseReceived;
        }

        #endregion

        #region IDataSettingsTask

        [Obsolete ("Instead of using the IDataSettingsTask for date /time (which is not compatible with the Sabre), use the IGetTimeTask which is.")]
        public event EventHandler<DateTimeEventArgs> OnDateTime;

        /// <summary>
        /// A date/time answer also sets ResponseReceived, ending the wait in DoDataSetting just as
        /// a data-setting answer does.
        /// </summary>
        private void Listener_OnDateTime (object sender, DateTimeEventArgs e)
        {
            OnDateTime.Raise (this, e);
            InternalTaskState = ADRTaskState.ResponseReceived;
        }

        private void Listener_OnNegack (object sender, CommunicationEventArgs e)
        {
            // A negative acknowledgement ends the wait with a failure; DoDataSetting then returns
            // false and the remaining types are not requested.
            InternalTaskState = ADRTaskState.NegackReceived;
        }

        #endregion        
    }
}
