/*
 * The notifier ImportFilesCommand reports to: each data file placed into its site's data folder
 * is logged, and the end of an import is announced to those who watch imports (site lists, the
 * data explorer) through ImportComplete.
 */
using System;
using log4net;
using Tormera.Common;

namespace Tormera.Devices.DataCollection.Commands
{
    public class ImportNotifier : IImportNotifier
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(ImportNotifier));

        public event EventHandler ImportComplete;

        public void Imported(string source, string destination)
        {
            _logger.InfoFormat("Imported {0} as {1}.", source, destination);
        }

        public void Complete()
        {
            ImportComplete?.Invoke(this, EventArgs.Empty);
        }
    }
}
