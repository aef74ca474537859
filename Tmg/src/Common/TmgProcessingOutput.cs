/*
 * Result entry for a processing run: its text and tooltip are resource strings formatted with the
 * version number, and it shows a message list that processors fill while they run, plus a current
 * status that raises change notifications.
 */
using System;
using System.Globalization;
using Tormera.Common;
using Tormera.Common.Commands;
using Tormera.Devices.DataCollectionGui.ViewModel;
using Tmg.Properties;

namespace Tmg.Common
{
    public class TmgProcessingOutput : NotifyPropertyChangedBase, DataCollection.Reporting.Abstractions.IProcessingResult, IDisposable
    {
        string currentStatus;
        public string Text
        {
            get
            {
                return string.Format(CultureInfo.CurrentCulture, Resources.TmgProcessingOutput_Text, Version);
            }
        }

        public string Tooltip
        {
            get
            {
                return string.Format(CultureInfo.CurrentCulture, Resources.TmgProcessingOutput_Tooltip, Version);
            }
        }

        /// <summary>
        /// The view binds to the same message list instance that the processing code adds to.
        /// </summary>
        public object ViewContent { get { return ProcessingMessages; } }

        readonly ProcessingMessages _processingMessages = new ProcessingMessages();
        public ProcessingMessages ProcessingMessages { get { return _processingMessages; } }

        public TmgProcessingOutput(int version)
        {
            Version = version;
        }

        /// <summary>
        /// The property name is passed as a literal, so renaming the property means changing this
        /// string too.
        /// </summary>
        public string CurrentStatus { get { return currentStatus; } set { SetField(ref currentStatus, value, "CurrentStatus"); } }

        public int Version { get; }

        public ICommand<DataCollection.Reporting.Abstractions.IProcessingResult> RequestCloseProcessingResult { get; set; }

        public void Dispose()
        {
            GC.SuppressFinalize(this);
        }
    }
}
