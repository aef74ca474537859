namespace Tormera.Viper.DataExplorer.Enum
{
    public enum DaySelectionType
    {
        None,
        Partial, // this day has a some but not all of its bins selected
        Full,
    }
}
