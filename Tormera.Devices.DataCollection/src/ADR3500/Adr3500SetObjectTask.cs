/*
 * Writes one setup object to a device by sending the encoded Setting as a set request. Listener
 * replies then fix Result, Info.Status and the task state. Handlers are attached only while the
 * retrying send runs and are detached afterwards, so replies that arrive later do not change this
 * task's outcome.
 */
using System;
using log4net;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollection.ADR3500
{
	public class Adr3500SetObjectTask : AdrTaskBase, IAdrSetObjectTask
	{
		#region Private Members

		private readonly ILog _logger = LogManager.GetLogger(typeof(Adr3500SetObjectTask));

		#endregion

		#region Constructor

		public Adr3500SetObjectTask(IAdrListener listener, IAdrSend sendUsing, CommunicationsConnectionContext context)
			: base(listener, sendUsing, context)
		{
		}

		#endregion

		#region Properties

		/// <summary>
		/// Stays NotAttempted unless a set response, setup data or a negack arrives.
		/// </summary>
		public SetObjectResult Result { get; private set; } = SetObjectResult.NotAttempted;

		public IAdrObject Setting { get; set; }

		#endregion
		
		#region Protected Methods

		protected override ILog Logger
		{
			get { return _logger; }
		}

		protected override void InternalTrigger(object commandParameters)
		{
			VerifyRequiredProperties();

			Listener.OnSetSetupObjectResponse += OnSetSetupObjectResponse;
			Listener.OnSetupObjectData += OnSetupObjectData;
			Listener.OnNegack += OnNegack;

			SendMessageWithRetries();

			Listener.OnSetSetupObjectResponse -= OnSetSetupObjectResponse;
			Listener.OnSetupObjectData -= OnSetupObjectData;
			Listener.OnNegack -= OnNegack;
		}

		#endregion
		
		protected override void PerformSend()
		{
			byte[] data = Setting.GetEncodedValue();
			Send.SendSetupObject(data, SetupObjectDirection.Set);
		}

		#region Event Receptors

		private void OnNegack(object sender, CommunicationEventArgs e)
		{
			// Info.Status is left as it was; only Result and the task state record the rejection.
			InternalTaskState = ADRTaskState.NegackReceived;
			Result = SetObjectResult.NotSupported;
		}

		private void OnSetSetupObjectResponse(object sender, AdrSetObjectStatusEventArgs e)
		{
			Info.Status = e.Success ? TaskStatus.Success : TaskStatus.Failed;
			// An accepted set reply maps to SucceededWithData, and a rejected one maps to Failed.
			Result = e.Success ? SetObjectResult.SucceededWithData : SetObjectResult.Failed;
			InternalTaskState = ADRTaskState.ResponseReceived;
		}

		private void OnSetupObjectData(object sender, EventArgs<byte[]> data)
		{
			// An empty payload is only logged, so the task state and Result stay unchanged.
			if (data.Value == null || data.Value.Length == 0)
			{
				_logger.Debug("Received setup event, but data was null or empty.");
			}
			else
			{
				try
				{
					Setting.DecodeValue(data.Value);
					Info.Status = TaskStatus.Success;
					Result = SetObjectResult.SucceededWithData;
					InternalTaskState = ADRTaskState.ResponseReceived;

					// Only data that decodes successfully counts toward the connection's response
					// count.
					++CurrentConnectionContext.ResponseCount;
				}
				catch (InvalidOperationException ex)
				{
					// A decode failure still ends the wait with ResponseReceived and marks the
					// task Failed. Result keeps its earlier value, and other exception types are
					// not caught here.
					_logger.Debug("Invalid operation in setup object data.", ex);
					Info.Status = TaskStatus.Failed;
					InternalTaskState = ADRTaskState.ResponseReceived;
				}
			}
		}

		#endregion

		/// <summary>
		/// Exposes the inherited ParentProtocolTask through the interface.
		/// </summary>
		ITormeraCommand IAdrSetObjectTask.ParentProtocolTask
		{
			get { return ParentProtocolTask; }
			set { ParentProtocolTask = value; }
		}
	}
}
