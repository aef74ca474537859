using System.Globalization;
using log4net;
using Tormera.Common;
using Tormera.Core.ExceptionHandling;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Devices.DataCollection.ADR.Loaders;

/// <summary>
/// Loads binary ADR setup files. TryLoadFromStream is the shared parse: it builds an ADRSetupFile
/// named after the stream's file name, or "Stream", and reads the whole stream length into it.
/// TryLoadFile calls it once. Load goes through ReadFile, which retries only on I/O errors other
/// than a missing file or directory: up to 10 attempts with a one-second pause each. On success
/// Load passes the result to the callback. Unexpected exceptions are submitted silently and then
/// rethrown.
/// </summary>
public class SetupFileLoader : IFileLoader, IFileLoader<ADRSetupFile>
{
    private readonly ILog _logger = LogManager.GetLogger(typeof (SetupFileLoader));

    /// <summary>
    /// Returns false without calling the callback when ReadFile yields null.
    /// </summary>
    public bool Load(string filename, [NotNull] FileLoaderDelegate callback)
    {
        FileInfo fileInfo = new FileInfo(filename);

        ADRSetupFile setupFile = ReadFile(fileInfo);
        if (setupFile == null) return false;

        callback(setupFile);
        return true;
    }

    private ADRSetupFile ReadFile(FileInfo file)
    {
        ADRSetupFile setupFile = null;

        lock (file)
        {
            // Worked case: with a file that keeps throwing a sharing IOException, each pass sleeps
            // 1 s and decrements. After the tenth failure the counter is 0, the loop ends and null
            // is returned, about 10 s later.
            int retryCounter = 10;
            do
            {
                try
                {
                    using (FileStream f = file.Open(FileMode.Open, FileAccess.Read))
                    {
                        if (TryLoadFromStream(f, out var s))
                        {
                            setupFile = s;
                            break; // success!
                        }
                        // TryLoadFromStream handles its own parse exceptions, so a wrong format
                        // arrives here as false. Setting the counter to 0 stops retrying.
                        retryCounter = 0; // not a setup file: no use retrying
                    }
                }
                catch (IOException e) when (e is FileNotFoundException || e is DirectoryNotFoundException)
                {
                    _logger.DebugFormat("File {0} appears not to exist.", file.FullName);
                    //file may have been deleted on us--don't retry, its gone
                    retryCounter = 0;
                }
                catch (IOException e)
                {
                    _logger.Debug(string.Format(CultureInfo.CurrentCulture, "Caught exception attempting to access {0} (even though it is theoretically locked by us). Will retry in a moment.", file.FullName), e);
                    Thread.Sleep(1000);
                    retryCounter--;
                }
                catch (FileReaderException)
                {
                    retryCounter = 0;
                    //переход к следующему файлу
                }
                catch (Exception ex)
                {
                    // Anything not matched above is reported and rethrown, so it propagates out of
                    // Load.
                    SubmitToFogbugz.SilentlySubmitException(ex);
                    throw;
                }
            } while (setupFile == null && retryCounter > 0);
            // The counter is 0 after every failure path (missing file, not a setup file, retries
            // used up), so this warning is logged in each of them.
            if (retryCounter == 0)
            {
                _logger.WarnFormat("Unable to read file {0}, Another process may be using the file.", file.FullName);
            }
        }

        return setupFile;
    }

    /// <summary>
    /// A missing path gives false without an exception. The FileStream is opened outside any try,
    /// so an open failure on an existing file propagates.
    /// </summary>
    public bool TryLoadFile(string path, [NotNullWhen(true)] out ADRSetupFile? file)
    {
        file = null;
        if (File.Exists(path))
        {
            using var fileStream = new FileStream(path, FileMode.Open, FileAccess.Read);
            return TryLoadFromStream(fileStream, out file);
        }

        return false;
    }

    public bool TryLoadFromStream(Stream stream, [NotNullWhen(true)] out ADRSetupFile? setupFile)
    {
        setupFile = null;

        string name = stream.GetFileNameFromStreamIfAvailable();
        if (string.IsNullOrEmpty(name))
        {
            name = "Stream";
        }

        try
        {
            ADRSetupFile l = new ADRSetupFile { OriginalFileName = name };
            // Reading stream.Length needs a seekable stream. On a non-seekable stream, Length
            // throws NotSupportedException, which the general catch turns into false.
            l.Read(stream, stream.Length);
            setupFile = l;

        return true;
        }
        catch (FileReaderException exc)
        {
            //this just means the file is of the wrong type; this is exceedingly common
            _logger.Debug(string.Format(CultureInfo.CurrentCulture, "{0} does not appear to contain an ADR Setup file.", name), exc);
            return false; //already logged: not a setup file
        }
        catch (Exception exc)
        {
            _logger.Debug(string.Format(CultureInfo.CurrentCulture, "Caught exception attempting to read {0}.", name), exc);
            setupFile = null;
        }

        return false;
    }

    /// <summary>
    /// Identifier tells this loader apart from the XML variant. FilterString uses the
    /// "description|pattern" form of file-dialog filters.
    /// </summary>
    public string Identifier => "Setup.ADR";

    public string FilterString => "ADR Setup file (*.stp)|*.stp";
}
