/*
 * The kind of measurement a study holds, from class through weight.
 */
using Tormera.Viper.DataExplorer.Properties;

namespace Tormera.Viper.DataExplorer.Enum
{
    public enum StudyDataType
    {
        Class,
        Speed,
        Length,
        Gap,
        Headway,
        Weight
    }
}
