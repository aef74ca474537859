using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows;
using Tormera.SupportTool.ViewModel;
using log4net;

namespace Tormera.SupportTool.Resources
{
    public class CreateCompressedFile
    {
        List<string> _filesInCurrentArchive = new List<string>();
        List<string> _archive = new List<string>();
        double _currentArchiveSize = 0;
        private static readonly ILog _logger = LogManager.GetLogger(typeof(CreateCompressedFile));
        double _maxArchiveSize = 4.29 * Math.Pow(10, 9);
        ZipArchive _zip = null;
        private static long _currentSize = 0;
        private static long _maxFileSize = 0;
        private static SupportToolViewModel _viewModel;
        private static string _baseFileName;
        private static string _filePath;

        public void DeleteExistingZipFiles()
        {
            var zip_files = new[] { GetZipFilePath() };
            foreach (var item in zip_files)
            {
                if (File.Exists(item))
                {
                    _logger.Info("The file already exist and it will be deleted.");
                    File.Delete(item);
                }
            }
        }

        // Get file paths
        public IEnumerable<string> GetFilePaths(List<string> paths)
        {
            List<string> filePaths = new List<string>();
            foreach (string path in paths)
            {
                filePaths.AddRange(Directory.GetFiles(path));
            }
            return filePaths;
        }

        public void ProcessData (SupportToolViewModel viewModel)
        {
             _viewModel = viewModel;
            _baseFileName = Path.Combine(_viewModel.SelectedPath, "Viper_Suppor_Archive _" + DateTime.Now.ToString("yyyy -MM-ddHHmmss") + ".zip");
            _maxFileSize = _viewModel.FilesSize * 1000000;
            DeleteExistingZipFiles();

            if (_viewModel.Logs_ScheduledTasks == true)
            {
                CreateZipFile(Path.Combine(_viewModel.GaltetiaFolder?.ToString() ?? string.Empty, "Log"), "Scheduler", false, CompressionLevel.NoCompression);
            }

        }

        /// <summary>
        /// Adds the files of the given folder whose names contain the given name to the zip archive.
        /// </summary>
        /// <param name="path">Folder that holds the files</param>
        /// <param name="name">Text the file names must contain</param>
        /// <param name="includeFolders">Whether subfolders are included</param>
        /// <param name="compressionLevel">compression level</param>
        public void CreateZipFile(string path, string name, bool includeFolders, CompressionLevel compressionLevel = CompressionLevel.NoCompression)
        {
            //Error checker
            bool exceptionOccured = false;

            try
            {
                if (_zip == null || _currentArchiveSize >= _maxArchiveSize)
                {
                    CreateZipArchive();
                }
                if (includeFolders == false && !String.IsNullOrEmpty(name))
                {
                    string[] allFileDirectories = Directory.GetFiles(path);
                    foreach (string currentFileDirectory in allFileDirectories)
                    {
                        FileInfo currentFileInfo = new FileInfo(currentFileDirectory);

                        if (currentFileInfo.Name.Contains(name))
                            AddToArchive(currentFileInfo);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Error("The zip archive could not be created; the archives made so far will be deleted.", ex);
                exceptionOccured = true;
            }
            finally
            {
                _zip?.Dispose();
                _zip = null;
                if (exceptionOccured)
                {
                    // If we got here, something went wrong and we will delete all zip archives created.
                    DeleteExistingArchives();
                }
            }
        }

        private void DeleteExistingArchives()
        {
            foreach (var filePath in _archive)
            {
                if (File.Exists(filePath))
                {
                    File.Delete(filePath);
                }
            }
        }

        /// <summary>
        /// In case the fileName is already used in the archive we will add (x) to the end of the filename
        /// </summary>
        /// <param name="filePath">Path of the file to add to the archive</param>
        string GetUniqueFileName(string filePath)
        {
            string fileNameWithoutExtension = Path.GetFileNameWithoutExtension(filePath);
            string fileExtension = Path.GetExtension(filePath);
            string newFileName = Path.GetFileName(filePath);
            int fileNameOccurances = 0;
            while (_filesInCurrentArchive.Any(r => r == newFileName)) // filename is already in the list (Zip does NOT like that.)
            {
                fileNameOccurances++;
                newFileName = string.Format("{0}({1}){2}", fileNameWithoutExtension, fileNameOccurances, fileExtension);
            }

            return newFileName;
        }

        /// <summary>
        ///    Add the file to the archive we are currently compressing.
        /// </summary>
        void AddToArchive(FileInfo fileInfo)
        {
            string compressPath = GetUniqueFileName(fileInfo.Name);

            _zip.CreateEntryFromFile(fileInfo.FullName, compressPath);

            // Update the size of the current archive
            _currentArchiveSize += fileInfo.Length;

            // Add the file to the list of files in the current archive
            this._filesInCurrentArchive.Add(compressPath);
        }



        #region LinkedCode
        private void AddFilesToZipFile()
        {

        }

        private string GetZipFilePath()
        {
            return _baseFileName;
        }

        void CreateZipArchive()
        {
            // Dispose the current zip archive if one is open
            _zip?.Dispose();
            string zipArchiveFullpath = GetZipFilePath();

            _zip = ZipFile.Open(zipArchiveFullpath, File.Exists(zipArchiveFullpath) ? ZipArchiveMode.Update : ZipArchiveMode.Create);
            _currentArchiveSize = 0;
            _filesInCurrentArchive = new List<string>();

            //Add the file to the current list of contents
            _archive.Add(zipArchiveFullpath);
        }
        #endregion
    }
}
