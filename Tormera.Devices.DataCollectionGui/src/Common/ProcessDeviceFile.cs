/*
 * Identifies a device data file and copies its site, station, naming and device-type details into
 * read-only properties. ProcessFile passes the file to a loader holding binned, PVR and setup
 * loaders, with FileLoadedHandler as the callback. The handler tries each known data type in turn;
 * for setup files it fills the properties through the Update helpers. Any exception ends in
 * ProcessFile's catch, which resets the identity and time properties and reports false.
 */
namespace Tormera.Devices.DataCollectionGui.Common
{
    using System;
    using System.Globalization;
    using System.IO;
    using System.Text.RegularExpressions;

    using DorriVia.Binary;

    using DataCollection.ADR;
    using DataCollection.ADR.Binned;
    using DataCollection.ADR.Loaders;
    using DataCollection.ADR.PVR;
    using DataCollection.ADR.Setup;
    using DataCollection.Common;
    using DataCollection.Sabre;

    using Tormera.Common;

    public partial class ProcessDeviceFile : IProcessDeviceFile
    {
        private readonly MultipleFileLoader _fileLoader = new MultipleFileLoader();

        public ProcessDeviceFile()
        {
            // One loader per format that FileLoadedHandler recognises: binned data, PVR data and
            // setup files.
            this._fileLoader.Add(new BinnedDataFileLoader());
            this._fileLoader.Add(new PvrDataFileLoader());
            this._fileLoader.Add(new SetupFileLoader());
        }

        public bool ProcessFile(string fileName)
        {
            try
            {
                return this._fileLoader.Load(fileName, this.FileLoadedHandler);
            }
            catch
            {
                // Exceptions from the Update helpers also land here; the device type falls back to
                // AdrDevice, the same default as a non-matching creator string.
                this.SiteID = "000000000000";
                this.StationID = "000000000000";
                this.Started = DateTime.MinValue;
                this.Finished = DateTime.MinValue;
                this.SourceDeviceType = typeof(AdrDevice);
                return false;
            }
        }

        public string SiteID { get; private set; }

        public string StationID { get; private set; }

        public DateTime Started { get; private set; }

        public DateTime Finished { get; private set; }

        public ADRSensorArrayBlock BasicArrayInfo { get; private set; }

        public FileTypeFlag FileType { get; private set; }

        public string PreferredFileName { get; private set; }

        public string ArchiveFileName { get; private set; }

        public Type SourceDeviceType { get; private set; }

        public ILocation Location { get; private set; }

        private bool FileLoadedHandler(object loadedData)
        {
            bool processedData = false;

            // Order is Bin, then PVR, then setup; each step runs only while earlier ones returned
            // false, so the first match wins and an unrecognised object yields false.
            if (!processedData)
            {
                processedData = this.TryProcessFileAs<AdrBinnedDataFile>(loadedData, FileTypeFlag.Bin);
            }

            if (!processedData)
            {
                processedData = this.TryProcessFileAs<PvrDataFile>(loadedData, FileTypeFlag.PVR);
            }

            if (!processedData)
            {
                processedData = this.TryProcessFileAsAdrSetup(loadedData);
            }

            return processedData;
        }

        private bool TryProcessFileAsAdrSetup(object loadedData)
        {
            // Objects that are not ADRSetupFile return false without changing any property.
            return loadedData is ADRSetupFile sup ? this.ProcessFileAsAdrSetup(sup) : false;
        }

        private bool ProcessFileAsAdrSetup(ADRSetupFile setupFile)
        {
            this.UpdateSiteDetails(setupFile.SiteDetails);

            this.UpdateFileNames(
                FileTypeFlag.Setup,
                Path.GetFileNameWithoutExtension(setupFile.OriginalFileName));

            // A null active count becomes 1, and a null type for ArrayDetails[1] becomes Single.
            this.UpdateBasicArrayInfo(
                Convert.ToInt16(setupFile.ArraySettings.ActiveArrayCount ?? 1),
                setupFile.ArraySettings.ArrayDetails[1].ArrayType ?? ADRSensorArrayType.Single);

            this.UpdateSourceDeviceType(setupFile.SetupDetails.FileCreator);

            return true;
        }

        private void UpdateSiteDetails(ISiteSettings siteDetails)
        {
            this.SiteID = siteDetails.SiteId;
            this.StationID = siteDetails.StationNumber;
        }

        private void UpdateFileNames(FileTypeFlag fileType, string fileName)
        {
            this.FileType = fileType;

            // Example: fileName "Site01" on Windows gives "Setup\Site01" followed by the extension
            // GetPreferredExtension returns for the type; the archive name is set to the same
            // path.
            this.PreferredFileName = string.Format(
                CultureInfo.InvariantCulture,
                "Setup{0}{1}{2}",
                Path.DirectorySeparatorChar,
                fileName,
                fileType.GetPreferredExtension());

            this.ArchiveFileName = this.PreferredFileName;
        }

        private void UpdateBasicArrayInfo(short adrArrayCount, ADRSensorArrayType adrArrayType)
        {
            this.BasicArrayInfo = new ADRSensorArrayBlock(adrArrayCount, adrArrayType);
        }

        private void UpdateSourceDeviceType(string fileCreators)
        {
            // The pattern is unanchored, so "v12.34_5678-A" matches and selects SabreDevice, while
            // "12.3_5678-A" selects AdrDevice. ECMAScript mode limits \d to ASCII 0-9; a null
            // string makes IsMatch throw.
            this.SourceDeviceType = Regex.IsMatch(fileCreators, @"\d{2}\.\d{2}_\d{4}-.*", RegexOptions.ECMAScript)
                ? typeof(SabreDevice) : typeof(AdrDevice);
        }
    }
}
