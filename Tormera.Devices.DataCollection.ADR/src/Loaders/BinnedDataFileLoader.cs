/*
 * Loads binned data files from a path or a stream. A FatalFileReaderException means the data is
 * not binned and gives false. A FileReaderException keeps the partly read file and gives true, so
 * only its valid intervals are available. Any other exception is logged and rethrown.
 */
using System;
using System.Globalization;
using System.IO;
using log4net;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.Properties;

namespace Tormera.Devices.DataCollection.ADR.Loaders
{
    public class BinnedDataFileLoader : IFileLoader, IFileLoader<AdrBinnedDataFile>
    {
         private readonly ILog _logger = LogManager.GetLogger(typeof(BinnedDataFileLoader));
         
        public bool Load(string filename, FileLoaderDelegate callback)
        {
            bool retVal;
            AdrBinnedDataFile loadedFile;

            retVal = TryLoadFile(filename, out loadedFile);
            if (retVal)
            {
                // Load's result is the callback's result, so a callback that rejects the file
                // makes Load fail.
                retVal = callback(loadedFile);
            }

            return retVal;
        }

        public string Identifier { get => "Data.Binned"; }
        
        public string FilterString { get => Resources.FileFilterString_BinnedData; }

        public bool TryLoadFile(string path, out AdrBinnedDataFile file)
        {
            var retVal = false;
            file = null;

            // A missing file returns false without throwing.
            if (File.Exists(path))
            {
                using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    retVal = TryLoadFromStream(fs, out file);
                }
            }

            return retVal;
        }

        public bool TryLoadFromStream(Stream stream, out AdrBinnedDataFile file)
        {
            bool retVal = false;
            file = null;

            // The source name is used only to label log messages; it falls back to "Stream" when
            // the stream has no file name.
            var source = stream.GetFileNameFromStreamIfAvailable();
            if (string.IsNullOrEmpty(source))
            {
                source = "Stream";
            }

            AdrBinnedDataFile binDataFile = new AdrBinnedDataFile();

            try
            {
                binDataFile.Read(stream);
                file = binDataFile;
                retVal = true;
            }
            catch (FatalFileReaderException ffre)
            {
                _logger.Debug(string.Format(CultureInfo.CurrentCulture, Resources.FileDoesNotAppearToBeBinnedData, source), ffre);
            }
            catch (FileReaderException ex)
            {
                // The partly read file is still returned as a success.
                file = binDataFile;
                retVal = true;
                _logger.WarnFormat("While file {0} appears to be Binned data, a problem was encountered reading it. Only valid intervals will be available.", file?.OriginalFileName ?? source);
                _logger.Debug("Exception associated with previous message.", ex);
            }
            catch (Exception ex)
            {
                _logger.Error("Exception attempting to read binned data from " + source + ".", ex);
                // Unexpected exceptions reach the caller after being logged.
                throw;
            }
            return retVal;
        }
    }
}
