/*
 * Builds per-vehicle file names from arguments 0 and 1, then argument 2's two-digit month and
 * four-digit year, ending in .pvf.
 */
namespace Tmg
{
    public partial class TmgExportSettings
    {
        #region Constants (1)

        public const string NameFormatPerVehicle = @"{0}{1}{2:MM}{2:yyyy}.pvf";

        #endregion Constants
    }
}
