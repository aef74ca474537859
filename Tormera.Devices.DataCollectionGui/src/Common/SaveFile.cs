/*
 * Writes a downloaded file to a unique path under the user's documents folder and announces that
 * path through Saved. The name is stripped of invalid characters, resolved under My Documents and
 * given its type's preferred extension. It is then made unique before the stream is written.
 * Failures are logged and Saved is not raised.
 */
using log4net;
using Tormera.Common;
using Tormera.Devices.DataCollection.Common;
using Tormera.Devices.DataCollection.Tasks;
using System;

namespace Tormera.Devices.DataCollectionGui.Common
{
    public class SaveFile : ISaveFile
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(SaveFile));

        /// <summary>
        /// When no utility is passed to the constructor, a new FileUtility is used.
        /// </summary>
        private readonly IFileUtility _fileUtility;

        public event EventHandler<EventArgs<string>> Saved;

        /// <summary>
        /// Default constructor
        /// </summary>
        public SaveFile(IFileUtility fileUtility = null) => _fileUtility = fileUtility ?? new FileUtility();

        /// <summary>
        /// SaveFile
        /// </summary>
        /// <param name="oFile">IDownloadedFile that represents the data retrieved from
        /// the Data Collection Device</param>
        public void SaveDownloadedFile(IFileDownloadEventArgs oFile)
        {
            try
            {
                string path = GetPath(oFile.FileName, oFile.FileType);
                oFile.TheFile.SaveStreamToFile(path);
                // Saved is raised only after the stream has been written, carrying the final path.
                this.Saved.Raise(this, GenericEventArgs.CreateFrom(path));
            }
            catch (Exception ex)
            {
                this._logger.Error("SaveFile exception", ex);
            }
        }

        private string GetPath(string name, FileTypeFlag fileExtension)
        {
            name = _fileUtility.ReplaceInvalidCharacters(name);
            string rootedDir = _fileUtility.GetAbsolutePath(name, StandardFolder.My_Documents);

            // The extension is appended before the uniqueness check, so the check covers the full
            // file name.
            return _fileUtility.GetUniquePath(rootedDir + fileExtension.GetPreferredExtension());
        }
    }
}
