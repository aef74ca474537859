namespace DorriVia.Binary
{
    /// <summary>
    /// Number of bytes a flags field occupies: one, two or four.
    /// </summary>
    public enum FlagSize
    {
        FlagsBYTE,
        FlagsWORD,
        FlagsDWORD
    }
}
