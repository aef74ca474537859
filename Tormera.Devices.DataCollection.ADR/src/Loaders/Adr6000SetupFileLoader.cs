/*
 * Loads ADR 6000 setup packages from a path or a stream. Load reads through ReadFile, which
 * retries when the file is busy and gives up at once if the content is not a setup package; the
 * callback runs only when a package was read. TryLoadFile and TryLoadFromStream make a single
 * attempt, log any read exception and report it as false.
 */
using System;
using System.Globalization;
using System.IO;
using log4net;
using Tormera.Core.ExceptionHandling;
using Tormera.Devices.DataCollection.ADR6000;
using Tormera.Common;
using System.Threading;

namespace Tormera.Devices.DataCollection.ADR.Loaders
{
    public class Adr6000SetupFileLoader : IFileLoader
    {
         private readonly ILog _logger = LogManager.GetLogger(typeof(Adr6000SetupFileLoader));

        public bool Load(string filename, FileLoaderDelegate callback)
        {
            var fileInfo = new FileInfo(filename);
            // On null the callback is not called; when it is called, its return value is ignored
            // and Load returns true.
            var setup = ReadFile(fileInfo);

            if (setup != null)
            {
                callback(setup);
                return true;
            }
            return false;
        }

        private ADR6000ConfigurationPackage ReadFile(FileInfo file)
        {
            ADR6000ConfigurationPackage result = null;
            
            lock (file)
            {
                // At most 10 attempts. Each IOException waits one second, so a busy file is given
                // about ten seconds.
                var attempts = 10;
                do
                {
                    try
                    {
                        using (var fs = file.Open(FileMode.Open, FileAccess.Read))
                        {                    
                            var pkg = new ADR6000ConfigurationPackage();
                            // A false return means the content is another format, so the loop
                            // stops at once without retrying.
                            if (pkg.Read(fs))
                            {
                                result = pkg;
                            }
                            else
                            {
                                _logger.DebugFormat("{0} does not appear to be an ADR 6000 Setup package.", file.FullName);
                                attempts=0;
                                break;
                            }
                        }
                    }
                    catch (IOException ex) when (ex is FileNotFoundException || ex is DirectoryNotFoundException)
                    {
                        _logger.Debug(string.Format(CultureInfo.CurrentCulture, "{0} does not exist.", file.FullName), ex);
                        break;
                    }
                    catch (IOException ex)
                    {
                        _logger.Debug(string.Format(CultureInfo.CurrentCulture, "Caught exception attempting to access {0} (even though it is theoretically locked by us). Will retry in a moment.", file.FullName), ex);
                        
                        Thread.Sleep(1000);

                        attempts--;
                    }
                    catch (Exception ex)
                    {
                        // Any other exception is submitted and rethrown, which ends the retries.
                        ex.SilentlySubmitException();
                        throw;
                    }
                } while (result == null && attempts > 0);

                // Reached when the retries have run out.
                if (attempts == 0)
                {
                    _logger.WarnFormat("Unable to read file {0}, Another process may be using the file.", file.FullName);
                }
            }
            return result;
        }

        public string Identifier
        {
            get { return "Setup.ADR6000"; }
        }

        public string FilterString
        {
            // Uses the file-dialog filter form "description|pattern".
            get { return "ADR 6000 Setup file (*.6000cfg)|*.6000cfg"; }
        }

        public bool TryLoadFile(string path, out ADR6000ConfigurationPackage file)
        {
            var retVal = false;
            file = null;

            // A missing file returns false without throwing; errors while opening an existing file
            // are not caught here.
            if (File.Exists(path))
            {
                using (var fs = new FileStream(path, FileMode.Open, FileAccess.Read))
                {
                    retVal = TryLoadFromStream(fs, out file);
                }
            }

            return retVal;
        }

        public bool TryLoadFromStream(Stream stream, out ADR6000ConfigurationPackage file)
        {
            var retVal = false;
            file = null;

            var source = stream.GetFileNameFromStreamIfAvailable();
            if (string.IsNullOrEmpty(source))
            {
                source = "Stream";
            }

            var setup = new ADR6000ConfigurationPackage();

            try
            {
                // Any exception from Read is logged at debug level and reported as false, with
                // file left null.
                retVal = setup.Read(stream);
                if (retVal)
                {
                    file = setup;
                }
            }
            catch (Exception ex)
            {
                _logger.Debug("Exception attempting to read ADR 6000 configuration package.", ex);
            }

            return retVal;
        }
    }
}
