/*
 * What the support tool asks the user before it builds a support archive: the folder the archive
 * goes to, the largest archive size in megabytes, which logs go in, and the product's data folder
 * whose Log folder holds them (by default the one the GaltetiaDataFolder variable names).
 */
using System;
using Tormera.Common;

namespace Tormera.SupportTool.ViewModel
{
    public class SupportToolViewModel : NotifyPropertyChangedBase
    {
        private string _selectedPath;
        private long _filesSize;
        private bool _logsScheduledTasks;
        private string _galtetiaFolder = Environment.GetEnvironmentVariable("GaltetiaDataFolder");

        public string SelectedPath
        {
            get => _selectedPath;
            set => SetField(ref _selectedPath, value);
        }

        /// <summary>Largest archive size, in megabytes.</summary>
        public long FilesSize
        {
            get => _filesSize;
            set => SetField(ref _filesSize, value);
        }

        public bool Logs_ScheduledTasks
        {
            get => _logsScheduledTasks;
            set => SetField(ref _logsScheduledTasks, value);
        }

        public string GaltetiaFolder
        {
            get => _galtetiaFolder;
            set => SetField(ref _galtetiaFolder, value);
        }
    }
}
