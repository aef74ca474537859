/*
 * Base of the tasks that read or write a unit's configuration: the blocks of its setup file
 * (SetupFileBaseIdentifier), each one setup object. A block the unit refuses is one it does not
 * hold; any other failure ends the task. Each block read or written is reported as progress.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Tormera.Common;
using Tormera.Communications;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;

namespace Tormera.Devices.DataCollection.ADR
{
    public abstract class AdrConfigurationTaskBase : AdrTaskBase, IProgressProvider
    {
        private static readonly SetupObjectLengthHandler LengthHandler = new SetupObjectLengthHandler();

        protected AdrConfigurationTaskBase(IDevice device, IAdrListener listener, IAdrSend sendUsing, CommunicationsConnectionContext context)
            : base(listener, sendUsing, context)
        {
            Device = device;
        }

        public event EventHandler<ProgressEventArgs> OnProgressUpdate;

        protected IDevice Device { get; }

        protected AdrDeviceSettings DeviceSettings => Device.DeviceSettings as AdrDeviceSettings;

        /// <summary>
        /// Reads the blocks from the unit, as the records of a setup file; null when the unit did
        /// not answer or the task was cancelled.
        /// </summary>
        protected byte[] ReadBlocks(IReadOnlyList<SetupFileBaseIdentifier> blocks, object commandParameters)
        {
            var records = new MemoryStream();
            for (var i = 0; i < blocks.Count; i++)
            {
                var block = new AdrByteArray();
                var get = AsStep(new AdrGetObjectTask(Listener, Send, CurrentConnectionContext) { Setting = block.WithIdentifier(blocks[i]) });
                Report(blocks[i], blocks.Count, i, Resource.ATTRIBUTE_PROGRESS);
                get.Execute(commandParameters);
                if (get.Info.Status == TaskStatus.Success)
                {
                    records.WriteByte((byte)blocks[i]);
                    LengthHandler.WriteLength(records, block.Data.Length);
                    records.Write(block.Data, 0, block.Data.Length);
                }
                else if (!get.OperationNotSupported)
                {
                    Fail(blocks[i], get.Info);
                    return null;
                }
            }

            Finish(blocks.Count);
            return records.ToArray();
        }

        /// <summary>Writes the blocks of the setup file that it holds to the unit; false when one failed.</summary>
        protected bool WriteBlocks(IAdrSetupFile setupFile, IReadOnlyList<SetupFileBaseIdentifier> blocks, object commandParameters)
        {
            var file = setupFile as ADRSetupFile ?? throw new InvalidOperationException("The configuration to send is not an ADR setup file.");
            for (var i = 0; i < blocks.Count; i++)
            {
                var value = file[blocks[i]];
                if (value == null)
                {
                    continue;
                }

                var data = new MemoryStream();
                value.Write(data);
                var set = AsStep(new AdrSetObjectTask(Listener, Send, CurrentConnectionContext)
                {
                    Setting = new AdrByteArray { Data = data.ToArray() }.WithIdentifier(blocks[i])
                });
                Report(blocks[i], blocks.Count, i, Resource.DATA_SETTING_PROGRESS);
                set.Execute(commandParameters);
                if (set.Info.Status != TaskStatus.Success)
                {
                    Fail(blocks[i], set.Info);
                    return false;
                }
            }

            Finish(blocks.Count);
            return true;
        }

        private void Report(SetupFileBaseIdentifier block, int steps, int done, string format)
        {
            var text = string.Format(CultureInfo.CurrentCulture, format, block);
            Info.StatusText = text;
            Info.ProgressPercent = (byte)(100 * done / Math.Max(steps, 1));
            OnProgressUpdate?.Invoke(this, new ProgressEventArgs(text, steps, done));
        }

        private void Finish(int steps)
        {
            Info.ProgressPercent = 100;
            OnProgressUpdate?.Invoke(this, new ProgressEventArgs(string.Empty, steps, steps));
            OnProgressUpdate?.Invoke(this, ProgressEventArgs.Empty);
        }

        private void Fail(SetupFileBaseIdentifier block, TaskInfo step)
        {
            Info.Status = step.Status == TaskStatus.Cancelled ? TaskStatus.Cancelled : TaskStatus.Failed;
            Info.StatusText = step.Status == TaskStatus.Cancelled
                ? Resource.Cancelled
                : string.Format(CultureInfo.CurrentCulture, Resource.ATTRIBUTE_FAIL, block);
            OnProgressUpdate?.Invoke(this, ProgressEventArgs.Empty);
        }
    }
}
