/*
 * Fills walker context values on demand: the walker asks for a key, and ResolveValue runs whatever
 * produces it, then returns true, or false for keys it does not handle. File-derived keys are read
 * through the loader, with "LastFileRead" recording which file was read so later keys reuse it.
 * Binned or PVR data populate the context, metadata and site, and a device and site are generated
 * when none match. "Data" and "SetupFile" are built from the binned data already in the context,
 * so they depend on the file having been read first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Newtonsoft.Json.Linq;
using Tormera.Common;
using Tormera.Devices.DataCollection.ADR;
using Tormera.Devices.DataCollection.ADR.Binned;
using Tormera.Devices.DataCollection.ADR.CommonHeader;
using Tormera.Devices.DataCollection.ADR.PVR;
using Tormera.Devices.DataCollection.ADR.Setup;
using Tormera.Devices.DataCollection.Common;
using log4net;

namespace Tormera.Core.FiniteStateMachine.States
{
    /// <summary>
    /// Parameter resolver for the File Operations library
    /// </summary>
    public class FileOperationValueResolver : IStateWalkerParameterResolver
    {
        private readonly ILog _logger = LogManager.GetLogger(typeof(FileOperationValueResolver));

        private readonly IFileLoader _loader;
        private readonly ISiteHelper _siteHelper;

        /// <summary>
        /// Class Constructor
        /// </summary>
        /// <param name="loader"></param>
        /// <param name="siteHelper"></param>
        public FileOperationValueResolver(IFileLoader loader, ISiteHelper siteHelper)
        {
            _loader = loader;
            _siteHelper = siteHelper;
        }

        /// <summary>
        /// Returns true for every listed key even when nothing could be loaded, so callers must
        /// check the context for what was actually set.
        /// </summary>
        public bool ResolveValue(IStateWalkerContext context, string key)
        {
            _logger.DebugFormat("Received request to resolve a value called {0}", key);
            switch (key)
            {
                case "BinnedData":
                case "PvrData":
                case "DeviceId1":
                case "DeviceId2":
                case "DateStarted":
                    // The file is read only while "LastFileRead" is null or empty; ReadCurrentFile
                    // stores the file name there, so requests for the other file-derived keys in
                    // the same walk reuse what was loaded instead of reading again.
                    if (string.IsNullOrEmpty(context.GetValue<string>("LastFileRead")))
                    {
                        ReadCurrentFile(context);
                    }
                    break;
                case "SetupFile":
                    PopulateSetupFileFromTheDevice(context);
                    break;
                case "Data":
                case "DataStart":
                case "DataEnd":
                    PopulateDataSetFromBinnedData(context);
                    break;
                case "LastFileRead":
                    // Resetting to empty makes the next request for a file-derived key read the
                    // file again.
                    context.SetValue("LastFileRead", string.Empty);
                    break;
                default:
                    return false;
            }
            return true;
        }

        private void ReadCurrentFile(IStateWalkerContext context)
        {
            var fileName = context.GetValue<string>("File");
            // Recorded before loading, so a file that fails to load is not read again for each
            // key; with an empty file name nothing is read at all.
            context.SetValue("LastFileRead", fileName);
            if (!string.IsNullOrEmpty(fileName))
            {
                // When Load returns false the file counts as unrecognized, and the device ids
                // become "Unknown" with DateStarted set to DateTime.MinValue.
                if (!_loader.Load(fileName, delegate (object file) {
                    return LoadContextFromFile(context, file);
                }))
                {
                    //	if we can't load the file, then we do not recognize it, so mark it as unknown.
                    PopulateSiteAsUnknown(context);
                }
            }
        }

        //	the context is passed in, so that the context can be populated with the file.
        private bool LoadContextFromFile(IStateWalkerContext context, object file)
        {
            // Both casts are tried in turn; one match is enough to report the object as
            // recognized, and anything else returns false to the loader.
            var fileRecognized = false;

            var binnedDataFile = file as AdrBinnedDataFile;
            if (binnedDataFile != null)
            {
                PopulateContextFromBinnedDataFile(context, binnedDataFile);
                fileRecognized = true;
            }

            var pvrDataFile = file as PvrDataFile;
            if (pvrDataFile != null)
            {
                PopulateSiteFromPvrDataFile(context, pvrDataFile);
                fileRecognized = true;
            }

            return fileRecognized;
        }

        private void PopulateSiteFromPvrDataFile(IStateWalkerContext context, PvrDataFile pvrDataFile)
        {
            _logger.Debug("Attempting to populate from the current file (assuming PVR data).");
            if (pvrDataFile != null)
            {
                pvrDataFile.PopulateContextFromFile(context);

                // PVR data goes under "PvrData" while binned data goes under "BinnedData", so the
                // "Data" and "SetupFile" keys find nothing for a PVR file.
                context.SetValue("PvrData", pvrDataFile);

                //	generate the actual site this is associated with.
                PopulateMetadataAndSite(context, pvrDataFile);
            }
        }

        private void PopulateSiteAsUnknown(IStateWalkerContext context)
        {
            context.SetValue("DeviceId1", "Unknown");
            context.SetValue("DeviceId2", "Unknown");
            context.SetValue("DateStarted", DateTime.MinValue);
        }

        private void PopulateDataSetFromBinnedData(IStateWalkerContext context)
        {
            // When no binned data is in the context this DataSet is discarded and "Data",
            // "DataStart" and "DataEnd" stay unset.
            var dataSet = new DataSet {Locale = CultureInfo.CurrentCulture};

            var binnedDataFile = context.GetValue<AdrBinnedDataFile>("BinnedData");
            if (binnedDataFile != null)
            {
                _logger.Debug("Creating BinnedDataAdapter");
                var adapter = new BinnedDataAdapter(binnedDataFile);
                _logger.Debug("Filling the data set");
                adapter.Fill(dataSet);
                // A missing direction does not stop the data being stored; the warning's
                // parameters are the site and station ids joined by a comma, e.g. "12,3".
                if (!PopulateDirectionMetadata(binnedDataFile, dataSet))
                {
                    context.UpdateStatus(this, new StatusEventArgs("File", "NoDirection", StatusLevel.Warning) { Parameters = string.Join(",", binnedDataFile.SiteID, binnedDataFile.StationID) });

                }
                _logger.Debug("Adding the DataSet context information");
                context.SetValue("Data", dataSet);
                // Start and end are stored as invariant-culture strings, so their format does not
                // depend on the machine's culture.
                context.SetValue("DataStart",
                    binnedDataFile.Started.ToString(CultureInfo.InvariantCulture));
                context.SetValue("DataEnd",
                    binnedDataFile.Finished.ToString(CultureInfo.InvariantCulture));
            }
        }

        private void PopulateSetupFileFromTheDevice(IStateWalkerContext context)
        {
            //	NOTE: this does not have to be an ADR binned data file, but that is the most common.
            IAdrSetupFile setupFile = null;
            // The finally block writes "SetupFile" on every path, so each early return leaves it
            // set to null, and it is also set before any other exception propagates.
            try
            {
                // Depends on "BinnedData" having been resolved; for a PVR or unrecognized file
                // this is null and "SetupFile" ends up null.
                var recievedFile = context.GetValue<AdrBinnedDataFile>("BinnedData");
                if (recievedFile == null)
                {
                    _logger.Debug("LoadSetupFileInformation failed to retrieve the AdrBinnedDataFile from the context.");
                    return;
                }
                try
                {
                    var site = _siteHelper.GetSiteAssociatedWith(recievedFile);
                    // Only devices deriving from DataDeviceBase supply a StudyConfiguration here;
                    // any other device type, or no site, ends with a null setup file.
                    var adrDevice = site?.Device as DataDeviceBase;
                    if (adrDevice == null)
                    {
                        _logger.DebugFormat("LoadSetupFileInformation failed to find site with matching SiteId and StationId. [{0}] [{1}]", recievedFile.SiteID, recievedFile.StationID);
                        return;
                    }
                    setupFile = adrDevice.StudyConfiguration;
                    if (setupFile == null)
                    {
                        _logger.Debug("LoadSetupFileInformation failed to cast device into a known type, or StudyConfiguration returned from device was null.");
                        return;
                    }
                }
                catch (KeyNotFoundException error)
                {
                    // A KeyNotFoundException from the site lookup is treated as no matching site
                    // rather than an error.
                    _logger.Debug("LoadSetupFileInformation - KeyNotFoundException - ", error);
                    return;
                }
            }
            finally
            {
                context.SetValue("SetupFile", setupFile);
            }
        }

        /// <returns>True if populated, false if failed to populate</returns>
        private bool PopulateDirectionMetadata(AdrBinnedDataFile binnedDataFile, DataSet dataSet)
        {
            // True only when a setup file was found and channel rows were added; a
            // KeyNotFoundException during the lookup is swallowed and reported as false, which the
            // caller turns into a NoDirection warning.
            var populated = false;
            try
            {
                var site = _siteHelper.GetSiteAssociatedWith(binnedDataFile);
                var device = site?.Device;
                if (device != null)
                {
                    IAdrSetupFile setupFile = null;
                    // Both device types are checked in turn; if a device matched both, the
                    // AdrDevice setup assigned second would be the one used.
                    var adr6kDevice = device as Devices.DataCollection.ADR6000.Adr6000Device;
                    if (adr6kDevice != null)
                    {
                        setupFile = adr6kDevice.DeviceSettings.ConfigurationPackage.StudyConfiguration;
                    }
                    var adrDevice = device as AdrDevice;
                    if (adrDevice != null)
                    {
                        setupFile = adrDevice.DeviceSettings.StudyConfiguration;
                    }

                    if (setupFile != null)
                    {
                        AddChannelDetailsTableIfNeeded(dataSet);
                        AddChannelDetails(setupFile, dataSet);
                        populated = true;
                    }
                }
            }
            catch (KeyNotFoundException)
            {
            }
            return populated;
        }

        private void AddChannelDetails(IAdrSetupFile setupFile, DataSet dataSet)
        {
            var channelDetails = dataSet.Tables["ChannelDetails"];
            // Array details are read by key from 1 up to ActiveArrayCount inclusive, so
            // ArrayDetails must hold those keys; two active arrays give rows (1, 1, direction of
            // array 1) and (1, 2, direction of array 2).
            for (var arrayDetailsIndex = 1; arrayDetailsIndex <= setupFile.ArraySettings.ActiveArrayCount; arrayDetailsIndex++)
            {
                var arrayDetails = setupFile.ArraySettings.ArrayDetails[arrayDetailsIndex];
                channelDetails.Rows.Add(1, arrayDetailsIndex, arrayDetails.PrimaryDirection);
            }
        }

        private void AddChannelDetailsTableIfNeeded(DataSet dataSet)
        {
            // Checking by name keeps the table from being added twice if the DataSet already holds
            // it; the column order must match the values passed to Rows.Add in AddChannelDetails.
            if (!dataSet.Tables.Contains("ChannelDetails"))
            {
                var channelDetails = new DataTable("ChannelDetails");
                channelDetails.Columns.Add("DeviceIdx", typeof(int));
                channelDetails.Columns.Add("Lane", typeof(int));
                channelDetails.Columns.Add("Direction", typeof(int));
                dataSet.Tables.Add(channelDetails);
            }
        }

        //	the context passed in, so that the context can be populated with the file.
        private void PopulateContextFromBinnedDataFile(IContext context, AdrBinnedDataFile binnedDataFile)
        {
            _logger.Debug("Attempting to populate from the current file (assuming binned data).");
            if (binnedDataFile != null)
            {
                binnedDataFile.PopulateContextFromFile(context);

                context.SetValue("BinnedData", binnedDataFile);

                //	generate the actual site this is associated with.
                PopulateMetadataAndSite(context, binnedDataFile);
            }
        }

        private void PopulateMetadataAndSite(IContext context, BaseFileHeader dataFile)
        {
            // Metadata is stored before the site lookup, so it is in the context whether or not a
            // matching site exists.
            var metadata = dataFile.GetApplicableMetadata();
            context.SetValue("Metadata", metadata);

            var currentSite = _siteHelper.GetSiteAssociatedWith(dataFile);
            // With no matching site, a device is generated from the file and metadata, its study
            // configuration is updated from the file (study settings for binned data, array
            // settings otherwise), and a new site is created around that device.
            if (currentSite == null)
            {
                var generatedDevice = _siteHelper.CreateDeviceBasedOn(dataFile, metadata);
                var binnedDataFile = dataFile as AdrBinnedDataFile;
                if (binnedDataFile != null)
                {
                    binnedDataFile.UpdateSetupFileStudySettings(generatedDevice.StudyConfiguration, metadata);
                }
                else
                {
                    dataFile.UpdateSetupFileArraySettings(generatedDevice.StudyConfiguration, metadata);
                }
                currentSite = _siteHelper.CreateSiteBasedOn(dataFile, metadata, generatedDevice, false);
            }
            context.SetValue("Site", currentSite);
        }
    }
}
