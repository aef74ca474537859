/*
 * Text fields a bulk update can set, with None meaning no field.
 */
namespace Tormera.Viper.DataExplorer.Enum
{
    public enum StringFieldToBulkUpdate
    {
        City,
        County,
        State,
        Custom1,
        Custom2,
        Custom3,
        None
    }
}
