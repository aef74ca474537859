/*
 * Gives the last-added device type and device sort order property keys an empty-string default in
 * the supplied property service.
 */
using Tormera.Common.Services;

namespace Tormera.Communications.Gui
{
    public class CommunicationsGuiPropertyInitializer : IPropertyInitializer
    {
        public void InitializePropertiesIn(IPropertyService container)
        {
            container.SetDefaultValue("Devices.LastTypeAdded", string.Empty);
            container.SetDefaultValue("Devices.SortOrder", string.Empty);
        }


    }
}
