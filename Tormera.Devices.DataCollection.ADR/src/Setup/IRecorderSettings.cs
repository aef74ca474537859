/*
 * Exposes recorder-wide settings: a read-only vehicle monitor filter that a property grid can
 * expand and edit, and a writable Sabre vehicle monitor heading.
 */
using System.ComponentModel;
using System.Drawing.Design;

namespace Tormera.Devices.DataCollection.ADR.Setup
{
    public interface IRecorderSettings
    {
        [TypeConverter(typeof(GenericExpandableObjectConverter<RecorderSettings>))]
        [Editor(typeof(NullableTypeEditor), typeof(UITypeEditor))]
        VehicleMonitorFilter VehicleMonitorFilters { get; }

        string SabreVehicleMonitorHeading { get; set; }
    }
}
