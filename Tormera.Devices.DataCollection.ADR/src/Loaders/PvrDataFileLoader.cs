/*
 * Loads PVR per-vehicle files from a path or a stream. A FatalFileReaderException gives false,
 * while a FileReaderException keeps the records read so far and gives true. Load passes on the
 * callback's result.
 */
using System;
using System.Globalization;
using System.IO;
using log4net;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR.PVR;

namespace Tormera.Devices.DataCollection.ADR.Loaders
{
    public class PvrDataFileLoader : IFileLoader
    {
         private readonly ILog _logger = LogManager.GetLogger(typeof(PvrDataFileLoader));
         
        public bool Load(string filename, FileLoaderDelegate callback)
        {
            // A null callback throws before the file is touched.
            if (callback == null)
                throw new ArgumentNullException(nameof(callback), "Callback function cannot be null.");

            PvrDataFile loadedFile;
            if (TryLoadFile(filename, out loadedFile))
            {
                return callback(loadedFile);
            }
            return false;
        }

        public bool TryLoadFile(string path, out PvrDataFile file)
        {
            bool retVal = false;
            file = null;

            // A missing file returns false with file left null.
            if (File.Exists(path))
            {
                using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    retVal = TryLoadFromStream(fs, out file);
                }
            }

            return retVal;
        }

        public bool TryLoadFromStream(Stream stream, out PvrDataFile file)
        {
            bool retVal = false;
            // Unlike with a missing file, a failed read still leaves a non-null, partly filled
            // file, so callers must check the return value.
            file = new PvrDataFile();

            var source = stream.GetFileNameFromStreamIfAvailable();
            if (string.IsNullOrEmpty(source))
            {
                source = "Stream";
            }

            try
            {
                file.Read(stream);
                retVal = true;
            }
            catch (FatalFileReaderException ffre)
            {
                _logger.Debug(string.Format(CultureInfo.CurrentCulture, "{0} does not appear to be a valid PVR data file.", source), ffre);
            }
            catch (FileReaderException)
            {
                // Only the vehicle records read before the problem are available; other exception
                // types are not caught and reach the caller.
                retVal = true;
                _logger.WarnFormat("While file {0} appears to be PVR data, a problem was encountered reading it. Only valid vehicle records will be available.", file.OriginalFileName);
            }
            return retVal;
        }

        public string Identifier
        {
            get { return "Data.PerVehicle"; }
        }

        public string FilterString
        {
            get { return "ADR PVR data file (*.pvr)|*.pvr"; }
        }
    }
}
