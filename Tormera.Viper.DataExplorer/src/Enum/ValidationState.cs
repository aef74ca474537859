using Tormera.Common.Gui.Attribute;
using Tormera.Viper.DataExplorer.Properties;

namespace Tormera.Viper.DataExplorer.Enum
{
    /// <summary>
    /// Validation outcome of a study: not validated, OK, bad, or None.
    /// </summary>
    public enum ValidationState
    {
        NotValidated,
        ValidatedOK,
        ValidatedBad,
        None
    }
}
