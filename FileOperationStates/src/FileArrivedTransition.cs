/*
 * When taken, this transition writes its arrived file's path into the walker context under "File",
 * logs the path relative to the incoming-data folder, and returns the state it was built to
 * trigger. The file name and target state are fixed at construction, so each instance stands for
 * one file and one target state.
 */
using System;
using System.Globalization;
using System.IO;
using Tormera.Common;
using log4net;

namespace Tormera.Core.FiniteStateMachine.States
{
    public class FileArrivedTransition : IStateTransition
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(FileArrivedTransition));
        private readonly string _fileName = string.Empty;
        private readonly string _stateToTrigger;

        /// <summary>
        /// Class constructor.
        /// </summary>
        /// <param name="fileName"></param>
        /// <param name="stateToTrigger"></param>
        public FileArrivedTransition(string fileName, string stateToTrigger)
        {
            _fileName = fileName;
            _stateToTrigger = stateToTrigger;
        }

        /// <summary>
        /// Records the arrived file in the context and returns the state to trigger for it.
        /// </summary>
        /// <returns></returns>
        public IState NextState(IStateWalkerContext context)
        {
            if (context == null)
            {
                throw new ArgumentNullException(nameof(context), FileArrivedTransitionText.NullContext);
            }
            // "File" is set before the target state is returned, so the state entered next and the
            // value resolvers can read the path from the context.
            context.SetValue("File", _fileName);
            var fileUtility = new FileUtility(null);
            var recordedPath = fileUtility.GetRelativePath(_fileName, StandardFolder.IncomingData);
            _logger.InfoFormat(CultureInfo.CurrentCulture, FileArrivedTransitionText.ProcessingFile, recordedPath);
            return context.GetState(_stateToTrigger);
        }
    }
}
