/*
 * Public fields hold a column's name, type and length, and the byte field caps the length at 255.
 */
namespace Infragistics.Controls.Maps
{
    /// <summary>
    /// Describes a field of the attribute database.
    /// </summary>
    public class XBaseField
    {
        public string Name;
        public XBaseDataType Type;
        public byte Length;
    }
}
