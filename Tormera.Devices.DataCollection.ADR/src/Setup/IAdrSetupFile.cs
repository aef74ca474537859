/*
 * Describes a whole setup file as one typed property per top-level block, plus ContainsKey and
 * CreateIfNotPresent to test for or add a block by its SetupFileBaseIdentifier.
 */
using System.ComponentModel;
using System.Drawing.Design;
using Tormera.Common;

namespace Tormera.Devices.DataCollection.ADR.Setup
{
    /// <summary>
    /// Represents the setup file.
    /// </summary>
    public interface IAdrSetupFile
    {
        SetupFileInformation SetupDetails { get; }

        BinnedDataSetup BinnedData { get; }

        ISiteSettings SiteDetails { get; }

        IArraySettings ArraySettings { get; }

        PVRSettings PerVehicleData { get; }

        /// <summary>
        /// These attributes make the value expandable and editable in a property grid. The
        /// converter is typed on the concrete RecorderSettings although the property's type is the
        /// interface.
        /// </summary>
        [TypeConverter(typeof (GenericExpandableObjectConverter<RecorderSettings>))]
        [Editor(typeof (NullableTypeEditor), typeof (UITypeEditor))]
        IRecorderSettings RecorderData { get; }

        [TypeConverter(typeof (GenericExpandableObjectConverter<SensorBlock>))]
        [Editor(typeof (NullableTypeEditor), typeof (UITypeEditor))]
        SensorBlock Sensor { get; }

        IFirmwareSettings Firmware { get; }

        bool ContainsKey(SetupFileBaseIdentifier key);

        void CreateIfNotPresent(SetupFileBaseIdentifier id);
    }
}
