using System;
using System.Globalization;
using System.Linq;
using log4net;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Communications.Tasks;
using Tormera.Core.ExceptionHandling;
using DorriVia.Binary;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.UMPro;
using Resource = Tormera.Devices.DataCollection.Common.Resource;

namespace Tormera.Devices.DataCollection.ADR3500
{
	public class Adr3500GetBasicConfigurationTask : AdrTaskBase, IGetBasicConfiguration
	{
		private readonly IDevice _device;
		private readonly IAdrSetupFile _setupFile;

		private readonly ILog _logger = LogManager.GetLogger(typeof(Adr3500GetBasicConfigurationTask));

		/// <summary>
		/// Retrieve all study information required for 3500
		/// </summary>
		/// <param name="device">The device.</param>
		/// <param name="listener">The listener.</param>
		/// <param name="sendUsing">The send using.</param>
		/// <param name="context"></param>
		public Adr3500GetBasicConfigurationTask(IDevice device, IAdrListener listener, IAdrSend sendUsing, CommunicationsConnectionContext context)
			: base(listener, sendUsing, context)
		{
			_device = device;

			if (device.DeviceSettings is AdrDeviceSettings adrSettings)
			{
				_setupFile = adrSettings.StudyConfiguration;
			}
		}

		protected override void InternalTrigger(object commandParameters)
		{
			string result = RetrieveStudyConfiguration();

			ClearProgressUpdates();

			Info.StatusText = result;
		}

		private void ClearProgressUpdates()
		{
			RaiseProgressUpdate(this, ProgressEventArgs.Empty);
			RaiseProgressUpdate(this, ProgressEventArgs.EmptyLevelTwo);
		}

		private string RetrieveStudyConfiguration()
		{
			var result = string.Empty;

			try
			{
				//Create a new, dedicated GetObject Task that we don't need to worry about interacting with the Listener for
				var getter = _device.GetTask<IAdrGetObjectTask>();

				if (getter == null)
				{
					return result;
				}

				//ParentProtocolTask is required to trigger progress events correctly
				getter.ParentProtocolTask = this;

				// pass through our info object to the getter for status reporting
				getter.Info = Info;

				//Create the config walker
				var configWalker = new Adr3500BasicFileConfigurationWalker(_setupFile);

				//Get the first item in the config walker
				var configStep = configWalker.GetNextConfigurationStep(null);

				//iterate through all config steps until we run out or we are canceled
				while (configStep != null && !CancellationTokenSource.IsCancellationRequested)
				{
					// pass with objects stepping and steps read
					OnProgressUpdate?.Invoke(this,
					                         new ProgressEventArgs(configStep.Name, configStep.StepsInProcess,
					                                               configStep.StepsCompleted));

					Info.StatusText = configStep.ObjectId.GetId();

					_logger.Info("getObject: " + getter.Info);

					bool success = ReadSingleItem(getter, configStep);

					if (success)
					{
						configStep = configWalker.GetNextConfigurationStep(configStep);
					}
					else
					{
						result = string.Format(CultureInfo.CurrentCulture, Resource.ConfigurationRetrievalFailed, configStep.ObjectId.GetId());
						_logger.ErrorFormat("ReadConfigFailure processing {0}", configStep.ObjectId.GetId());

						configStep = null;
					}
				}

				if (string.IsNullOrEmpty(result))
				{
					// read all the sensor array sensor types
					IArraySettings arraySettings = StudyConfiguration().ArraySettings;
					for (int arrayIndex = 0; arrayIndex < arraySettings.ActiveArrayCount; arrayIndex++)
					{
						// get the sensor details for the array
						SensorArrayFaultDetails faultDetails = _device.GetSensorFaultDetailsForArray(arrayIndex);
						if (faultDetails != null)
						{
							arraySettings.ArrayDetails[arrayIndex + 1].ArrayType = faultDetails.ArrayType;
							arraySettings.ArraySensorMappingTable[arrayIndex + 1].Data = faultDetails.SensorDetails.Select(s => (byte) s.SensorId).ToArray();
						}
					}
				}

				ClearProgressUpdates();

				if (CancellationTokenSource.IsCancellationRequested)
				{
					Info.Status = TaskStatus.Failed;
					InternalTaskState = ADRTaskState.Canceled;
					result = Tormera.Devices.DataCollection.Common.Resource.Cancelled;
				}
				else
				{
					if (string.IsNullOrEmpty(result))
					{
						Info.Status = TaskStatus.Success;
					}
				}
			}
			catch (Exception ex)
			{
				_logger.Error("RetrieveStudyConfiguration exception:" + ex);
				Info.Status = TaskStatus.Failed;
				result = ex.Message;
			}

			return result;
		}

		private IAdrSetupFile StudyConfiguration()
		{
			return ((AdrDeviceSettings)_device.DeviceSettings).StudyConfiguration;
		}

		protected override ILog Logger
		{
			get { return _logger; }
		}

		public object Settings => throw new NotSupportedException();

		public event EventHandler<ProgressEventArgs> OnProgressUpdate;

		private void RaiseProgressUpdate(object sender, ProgressEventArgs e)
		{
			OnProgressUpdate?.Invoke(sender, e);
		}

		private bool ReadSingleItem(IAdrGetObjectTask getObject, IAdrConfigurationStep step)
		{
			//Set the id for the step
			getObject.Setting = step.ObjectId;

			//Execute the task
			getObject.Execute(this);

			if (getObject.OperationNotSupported)
				return true;
			if (getObject.Info.Status != TaskStatus.Success)
			{
				return false;
			}

			try
			{
				//If there were no errors process the data
				step.Read();
			}
			catch (Exception e)
			{
				SubmitToFogbugz.SilentlySubmitException(e);
				_logger.Error("Caught exception in Read processing", e);
				throw;
			}

			return true;
		}
	}
}
