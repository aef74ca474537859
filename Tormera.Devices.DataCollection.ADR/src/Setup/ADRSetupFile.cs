/*
 * Models a whole setup file as a collection of typed blocks keyed by block identifier. Each typed
 * property looks its block up by identifier. The property is null when that block is absent or of
 * another type. GetSetupObject is the factory that supplies a blank block of the right class for
 * each identifier; any identifier it does not name is refused until the setup information block is
 * present. GetEnumerator imposes a fixed block order on the collection. The extension methods save
 * the file either as raw binary through Write or as an indented XML document built from
 * ToXmlElement.
 */
namespace Tormera.Devices.DataCollection.ADR.Setup
{
    #region libraries

    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing.Design;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Xml;

    #endregion

    /// <summary>
    /// Represents the overall structure of an ADR set-up file
    /// </summary>
    [TypeConverter(typeof(GenericExpandableObjectConverter<IAdrSetupFile>))]
    public class ADRSetupFile : SetupObjectCollection<SetupFileBaseIdentifier>, IAdrSetupFile
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ADRSetupFile" /> class.
        /// </summary>
        public ADRSetupFile()
        {
            // Starts as an empty string, so callers never see null when FromByteArray is given no
            // name.
            OriginalFileName = string.Empty;
        }

        #region Public Properties

        #region SetupFileBaseIdentifier.SetupDetails

        /// <summary>
        /// Gets the setup details.
        /// </summary>
        /// <value>The setup details.</value>
        [TypeConverter(typeof(GenericExpandableObjectConverter<SetupFileInformation>))]
        public SetupFileInformation SetupDetails => this[SetupFileBaseIdentifier.SetupFileInformation] as SetupFileInformation;

        #endregion SetupFileBaseIdentifier.SetupDetails

        #region SetupFileBaseIdentifier.BinnedData

        /// <summary>
        /// Gets the binned data.
        /// </summary>
        /// <value>The binned data.</value>
        [TypeConverter(typeof(GenericExpandableObjectConverter<BinnedDataSetup>))]
        [Editor(typeof(NullableTypeEditor), typeof(UITypeEditor))]
        public BinnedDataSetup BinnedData => this[SetupFileBaseIdentifier.BinnedData] as BinnedDataSetup;
        
        #endregion SetupFileBaseIdentifier.BinnedData

        #region SetupFileBaseIdentifier.PerVehicleData

        /// <summary>
        /// Gets the per vehicle recording.
        /// </summary>
        /// <value>The per vehicle recording.</value>
        [TypeConverter(typeof(GenericExpandableObjectConverter<PVRSettings>))]
        [Editor(typeof(NullableTypeEditor), typeof(UITypeEditor))]
        public PVRSettings PerVehicleData => this[SetupFileBaseIdentifier.PerVehicleData] as PVRSettings;

        #endregion SetupFileBaseIdentifier.PerVehicleData

        #region SetupFileBaseIdentifier.EventData

        /// <summary>
        /// Gets the Event Recorder settings.
        /// </summary>
        /// <value>The event data recording.</value>
        [TypeConverter(typeof(GenericExpandableObjectConverter<AdrObjectBlock>))]
        [Editor(typeof(NullableTypeEditor), typeof(UITypeEditor))]
        public AdrObjectBlock EventDataRecording => this[SetupFileBaseIdentifier.EventData] as AdrObjectBlock;

        #endregion SetupFileBaseIdentifier.EventData

        #region SetupFileBaseIdentifier.LogData

        /// <summary>
        /// Gets the Log Recorder settings.
        /// </summary>
        /// <value>The log data recording.</value>
        [TypeConverter(typeof(GenericExpandableObjectConverter<AdrObjectBlock>))]
        [Editor(typeof(NullableTypeEditor), typeof(UITypeEditor))]
        public AdrObjectBlock LogDataRecording => this[SetupFileBaseIdentifier.LogData] as AdrObjectBlock;

        #endregion SetupFileBaseIdentifier.LogData

        #region SetupFileBaseIdentifier.SiteDetails

        /// <summary>
        /// Gets the site details.
        /// </summary>
        /// <value>The site details.</value>
        [TypeConverter(typeof(GenericExpandableObjectConverter<SiteSettings>))]
        [Editor(typeof(NullableTypeEditor), typeof(UITypeEditor))]
        public ISiteSettings SiteDetails => this[SetupFileBaseIdentifier.SiteDetails] as ISiteSettings;

        #endregion SetupFileBaseIdentifier.SiteDetails

        #region SetupFileBaseIdentifier.ArraySettings

        /// <summary>
        /// Gets the array details.
        /// </summary>
        /// <value>The array details.</value>
        [TypeConverter(typeof(GenericExpandableObjectConverter<ArraySettings>))]
        [Editor(typeof(NullableTypeEditor), typeof(UITypeEditor))]
        public IArraySettings ArraySettings => this[SetupFileBaseIdentifier.ArraySettings] as IArraySettings;

        #endregion SetupFileBaseIdentifier.ArraySettings

        #region SetupFileBaseIdentifier.RecorderData

        /// <summary>
        /// Gets the recorder details.
        /// </summary>
        /// <value>The recorder details.</value>
        [TypeConverter(typeof(GenericExpandableObjectConverter<RecorderSettings>))]
        [Editor(typeof(NullableTypeEditor), typeof(UITypeEditor))]
        public IRecorderSettings RecorderData => this[SetupFileBaseIdentifier.RecorderData] as IRecorderSettings;

        #endregion SetupFileBaseIdentifier.RecorderData

        #region SetupFileBaseIdentifier.FilingSystem

        /// <summary>
        /// Gets the filing system.
        /// </summary>
        /// <value>The filing system.</value>
        [TypeConverter(typeof(GenericExpandableObjectConverter<AdrObjectBlock>))]
        [Editor(typeof(NullableTypeEditor), typeof(UITypeEditor))]
        public AdrObjectBlock FilingSystem => this[SetupFileBaseIdentifier.FilingSystem] as AdrObjectBlock;

        #endregion SetupFileBaseIdentifier.FilingSystem

        #region SetupFileBaseIdentifier.Sensor

        /// <summary>
        /// Gets the sensor.
        /// </summary>
        /// <value>The sensor.</value>
        [TypeConverter(typeof(GenericExpandableObjectConverter<SensorBlock>))]
        [Editor(typeof(NullableTypeEditor), typeof(UITypeEditor))]
        public SensorBlock Sensor => this[SetupFileBaseIdentifier.Sensor] as SensorBlock;

        #endregion SetupFileBaseIdentifier.Sensor
        
        #region SetupFileBaseIdentifier.Firmware

        /// <summary>
        /// Gets the firmware.
        /// </summary>
        /// <value>The firmware.</value>
        [TypeConverter(typeof(GenericExpandableObjectConverter<AdrObjectBlock>))]
        [Editor(typeof(NullableTypeEditor), typeof(UITypeEditor))]
        public IFirmwareSettings Firmware => this[SetupFileBaseIdentifier.Firmware] as IFirmwareSettings;

        #endregion SetupFileBaseIdentifier.Firmware

        #region SetupFileBaseIdentifier.TriggerOperations

        /// <summary>
        /// Gets the trigger operations.
        /// </summary>
        /// <value>The trigger operations.</value>
        [TypeConverter(typeof(GenericExpandableObjectConverter<AdrObjectBlock>))]
        [Editor(typeof(NullableTypeEditor), typeof(UITypeEditor))]
        public TriggerSettings TriggerOperations => this[SetupFileBaseIdentifier.TriggerOperations] as TriggerSettings;

        #endregion SetupFileBaseIdentifier.TriggerOperations
        
        #region SetupFileBaseIdentifier.Classification

        /// <summary>
        /// Gets the classification.
        /// </summary>
        /// <value>The classification.</value>
        [TypeConverter(typeof(GenericExpandableObjectConverter<AdrObjectBlock>))]
        [Editor(typeof(NullableTypeEditor), typeof(UITypeEditor))]
        public ClassTreeSettings Classification => this[SetupFileBaseIdentifier.Classification] as ClassTreeSettings;

        #endregion SetupFileBaseIdentifier.Classification

        #region SetupFileBaseIdentifier.Operational

        /// <summary>
        /// Gets the operational mode settings.
        /// </summary>
        /// <value>The operational mode details.</value>
        [TypeConverter(typeof(GenericExpandableObjectConverter<AdrObjectBlock>))]
        [Editor(typeof(NullableTypeEditor), typeof(UITypeEditor))]
        public AdrObjectBlock Operational => this[SetupFileBaseIdentifier.Operational] as AdrObjectBlock;

        #endregion SetupFileBaseIdentifier.Operational

        /// <summary>
        /// Gets the name of the file that the setup was derived from.
        /// </summary>
        /// <value>The name of the original file.</value>
        public string OriginalFileName { get; internal set; }

        #endregion Public Properties

        #region Overrides

        /// <summary>
        /// Creates an instance based on the given id value.
        /// </summary>
        /// <param name="blockId">The id of the object to be read.</param>
        /// <returns>A blank instance that can be used to read the object.</returns>
        protected internal override IAdrObjectBlock GetSetupObject(SetupFileBaseIdentifier blockId)
        {
            IAdrObjectBlock result;
            // Each known identifier gets the block class that understands its layout. Identifiers
            // not listed here fall through to the base factory.
            switch (blockId)
            {
                case SetupFileBaseIdentifier.SetupFileInformation:
                    result = new SetupFileInformation();
                    break;

                case SetupFileBaseIdentifier.BinnedData:
                    result = new BinnedDataSetup();
                    break;

                case SetupFileBaseIdentifier.PerVehicleData:
                    result = new PVRSettings();
                    break;

                case SetupFileBaseIdentifier.SiteDetails:
                    result = new SiteSettings();
                    break;

                case SetupFileBaseIdentifier.ArraySettings:
                    result = new ArraySettings();
                    break;

                case SetupFileBaseIdentifier.RecorderData:
                    result = new RecorderSettings();
                    break;

                case SetupFileBaseIdentifier.Sensor:
                    result = new SensorBlock();
                    break;

                case SetupFileBaseIdentifier.Firmware:
                    result = new FirmwareSettings();
                    break;

                case SetupFileBaseIdentifier.Classification:
                    result = new ClassTreeSettings();
                    break;

                default:
                    // Only identifiers handled by the base factory are checked here. One of those
                    // arriving before a setup information block has been stored aborts the read.
                    // The typed cases above, such as SiteDetails, are accepted in any position.
                    if (blockId != SetupFileBaseIdentifier.SetupFileInformation &&
                        !ContainsKey(SetupFileBaseIdentifier.SetupFileInformation))
                    {
                        throw new FatalFileReaderException(
                            "No setup information block was found. It is required that this be the first item in a setup file.");
                    }
                    // The base collection supplies the block object for every identifier without a
                    // dedicated class here.
                    result = base.GetSetupObject(blockId);
                    break;
            }

            return result;
        }

        /// <summary>
        /// Returns an enumerator that iterates through the collection.
        /// </summary>
        /// <returns>
        /// A <see cref="T:System.Collections.Generic.IEnumerator`1" /> object that can be used to iterate through the collection.
        /// </returns>
        public override IEnumerator<SetupFileBaseIdentifier> GetEnumerator()
        {
            // The keys are copied out as integers. The result array is sized to the key count, and
            // each key is placed exactly once.
            var keyArray = new int[Keys.Count];
            Keys.CopyTo(keyArray, 0);
            var standardList = new SetupFileBaseIdentifier[keyArray.Length];

            // These must always be in this order...
            bool trigger = false;
            var standardListCount = 0;

            // Information, array, site and recorder blocks always lead, in that order, whenever
            // they are present.
            if (ContainsKey(SetupFileBaseIdentifier.SetupFileInformation))
            {
                standardList[standardListCount++] = SetupFileBaseIdentifier.SetupFileInformation;
            }

            if (ContainsKey(SetupFileBaseIdentifier.ArraySettings))
            {
                standardList[standardListCount++] = SetupFileBaseIdentifier.ArraySettings;
            }

            if (ContainsKey(SetupFileBaseIdentifier.SiteDetails))
            {
                standardList[standardListCount++] = SetupFileBaseIdentifier.SiteDetails;
            }

            if (ContainsKey(SetupFileBaseIdentifier.RecorderData))
            {
                standardList[standardListCount++] = SetupFileBaseIdentifier.RecorderData;
            }

            // The remaining keys follow in the collection's own key order. The four leading blocks
            // are skipped, and the trigger block is held back.
            foreach (var key in keyArray)
            {
                // Enum.Parse of a numeric string yields the enum value even when no member of that
                // number is named.
                var id = Enum.Parse<SetupFileBaseIdentifier>(key.ToString(CultureInfo.InvariantCulture));
                switch (id)
                {
                    case SetupFileBaseIdentifier.SetupFileInformation:
                    case SetupFileBaseIdentifier.ArraySettings:
                    case SetupFileBaseIdentifier.SiteDetails:
                    case SetupFileBaseIdentifier.RecorderData:
                        continue;

                    case SetupFileBaseIdentifier.TriggerOperations:
                        trigger = true;
                        continue;

                    default:
                        standardList[standardListCount++] = id;
                        break;
                }
            }
            // Trigger operations always go last. At this point standardListCount equals the key
            // count minus one, so the trigger fills the final slot. For example, keys Sensor,
            // TriggerOperations, SetupFileInformation and SiteDetails enumerate as
            // SetupFileInformation, SiteDetails, Sensor, TriggerOperations.
            if (trigger)
            {
                standardList[standardListCount] = SetupFileBaseIdentifier.TriggerOperations;
            }

            // The enumerator runs over this snapshot array, so changes to the collection during
            // iteration are not seen.
            return standardList.Cast<SetupFileBaseIdentifier>().GetEnumerator();
        }

        #endregion Overrides

        /// <summary>
        /// Converts the specified buffer into a <see cref="ADRSetupFile"/> object.
        /// </summary>
        /// <param name="buffer">The buffer containing the setup data.</param>
        /// <param name="forFilenameUse">Optional filename that was used to load the setup data into memory.</param>
        /// <returns>An ADR SetupFile object.</returns>
        public static ADRSetupFile FromByteArray(byte[] buffer, string forFilenameUse = null)
        {
            // The whole buffer is handed to Read, with its full length as the limit.
            var result = new ADRSetupFile();

            result.Read(buffer, buffer.Length);
            // A null or empty name leaves OriginalFileName as the empty string set by the
            // constructor.
            if (!string.IsNullOrEmpty(forFilenameUse))
            {
                result.OriginalFileName = forFilenameUse;
            }

            return result;
        }
    }

    /// <summary>
    /// Extension methods related to saving a set-up file to disk.
    /// </summary>
    public static class AdrSetupFileExtensions
    {
        /// <summary>
        /// Saves the <see cref="ADRSetupFile"/> instance into a fully binary ADR1 file.
        /// </summary>
        /// <param name="setupFile">The setup file.</param>
        /// <param name="saveAs">The path of the file to save as.</param>
        public static void SaveTo(this ADRSetupFile setupFile, string saveAs)
        {
            // FileMode.Create overwrites any existing file. The using declaration still disposes
            // the stream if Write throws.
            using var saveFilestream = new FileStream(saveAs, FileMode.Create, FileAccess.Write);
            setupFile.Write(saveFilestream);

            // Flushes and closes explicitly before returning. The later disposal by the using
            // declaration is then a no-op.
            saveFilestream.Flush();
            saveFilestream.Close();
        }

        /// <summary>
        /// Saves as ADR2 file, an XML instance with a variety of associated binary artifacts.
        /// </summary>
        /// <param name="setupFile">The setup file.</param>
        /// <param name="saveAs">The path of the file to save as.</param>
        public static void SaveToText(this ADRSetupFile setupFile, string saveAs)
        {
            // Output is indented, and NewLineHandling.Replace normalizes line breaks in text
            // content.
            var settings = new XmlWriterSettings
                               {
                                       NewLineHandling = NewLineHandling.Replace,
                                       Indent = true,
                                       CloseOutput = true,
                               };

            using var writer = XmlWriter.Create(new StreamWriter(new FileStream(saveAs, FileMode.Create, FileAccess.Write)), settings);
            var doc = new XmlDocument();

            // The whole setup becomes the single root element built by the collection's
            // ToXmlElement.
            doc.AppendChild(setupFile.ToXmlElement(doc));
            // WriteContentTo writes the document's child nodes, which here means only that root
            // element.
            doc.WriteContentTo(writer);
            writer.Flush();
            writer.Close();
        }
    }
}
