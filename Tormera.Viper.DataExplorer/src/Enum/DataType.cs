/*
 * Marked obsolete as an error, so any reference fails to compile.
 */
using System;

namespace Tormera.Viper.DataExplorer.Enum
{
    [Obsolete("This information is inferred from specialization", true)]
    public enum DataType
    {
        String,
        MultiSelect,
        SingleSelect
    }
}
