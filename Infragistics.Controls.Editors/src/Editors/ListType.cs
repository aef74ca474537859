using System;

namespace Infragistics.Controls.Editors
{
    /// <summary>
    /// Contains values providing information about the type list the property is
    /// </summary>
    [Flags]
    internal enum ListType
    {
        /// <summary>
        /// List&lt;&gt;
        /// </summary>
        List = 0x01,
        /// <summary>
        /// Collection&lt;&gt;
        /// </summary>
        Collection = 0x02,
        /// <summary>
        /// Array or object implements IEnumerable
        /// </summary>
        Enumerable = 0x04
    }
}
