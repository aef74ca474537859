/*
 * Kind of study file: either binned data or PVR.
 */
namespace Tormera.Viper.DataExplorer.Enum
{
    public enum FileType
    {
        Binned,
        PVR,
    }
}
