/*
 * Loads XML ADR setup files by parsing the input into an XmlDocument and filling a new
 * ADRSetupFile from its root element. Load hands InternalReadFile to OpenRetryingIfNecessary and
 * passes any result to the callback. InternalReadFile converts XML parse errors into
 * FatalFileReaderException. TryLoadFile and TryLoadFromStream report failure as false instead.
 */
using System.Globalization;
using System.Xml;
using log4net;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR.Setup;

namespace Tormera.Devices.DataCollection.ADR.Loaders;

public class TextSetupFileLoader : IFileLoader, IFileLoader<ADRSetupFile>
{
    private readonly ILog _logger = LogManager.GetLogger(typeof(TextSetupFileLoader));

    public bool Load(string filename, [NotNull] FileLoaderDelegate callback)
    {
        FileInfo fileInfo = new FileInfo(filename);

        // A null result skips the callback and makes Load return false.
        ADRSetupFile setupFile = fileInfo.OpenRetryingIfNecessary(InternalReadFile, 10, 1000);

        if (setupFile == null) return false;

        callback(setupFile);
        return true;
    }

    private ADRSetupFile InternalReadFile(FileInfo file)
    {
        ADRSetupFile setupFile;
        string filename = file.FullName;

        using (FileStream f = file.Open(FileMode.Open, FileAccess.Read))
        {
            try
            {
                // Here OriginalFileName is the full path; TryLoadFromStream uses the stream's name
                // or "Stream".
                ADRSetupFile s = new ADRSetupFile { OriginalFileName = filename };

                XmlDocument doc = new XmlDocument();
                doc.Load(f);
                s.FromXmlElement(doc.DocumentElement);

                setupFile = s;
            }
            catch (XmlException exc)
            {
                string msg = string.Format(CultureInfo.CurrentCulture, "{0} does not appear to be an XML format ADR Setup file.", filename);
                _logger.Debug(msg, exc);
                // Only XmlException is wrapped. Exceptions from FromXmlElement or file opening
                // leave this method unchanged.
                throw new FatalFileReaderException(msg, exc);
            }
        }

        return setupFile;
    }

    public string Identifier => "Setup.ADR.XML";

    public string FilterString => "XML format ADR Setup file (*.xmlsetup)|*.xmlsetup";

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

    /// <summary>
    /// XmlDocument.Load reads from the stream's current position. Exceptions other than
    /// XmlException and FileReaderException are not caught and reach the caller.
    /// </summary>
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
            ADRSetupFile s = new ADRSetupFile { OriginalFileName = name };

            XmlDocument doc = new XmlDocument();
            doc.Load(stream);
            s.FromXmlElement(doc.DocumentElement);

            setupFile = s;
            return true;
        }
        catch (XmlException exc)
        {
            string msg = string.Format(CultureInfo.CurrentCulture, "{0} does not appear to be an XML format ADR Setup file.", name);
            _logger.Debug(msg, exc);
        }
        catch (FileReaderException exc)
        {
            _logger.Debug(string.Format(CultureInfo.CurrentCulture, "{0} does not appear to contain an ADR Setup file.", name), exc);
            return false; //already logged: not a setup file
        }

        return false;
    }
}
