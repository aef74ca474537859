using Tormera.Common.Services;

namespace Tormera.Common.Registration
{
    /// <summary>
    /// The settings of Tormera.Common itself: the version of its own schema of the settings
    /// database (the Properties table).
    /// </summary>
    public class CommonPropertyInitializer : IPropertyInitializer
    {
        public const string CoreSchemaVersionKey = "SchemaVersion.Core";

        public const int CoreSchemaVersion = 1;

        public void InitializePropertiesIn(IPropertyService container)
        {
            container.SetDefaultValue(CoreSchemaVersionKey, CoreSchemaVersion);
        }
    }
}
