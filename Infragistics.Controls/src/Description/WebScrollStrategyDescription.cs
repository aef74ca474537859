/*
 * Describes the scroll strategy type, which has no properties of its own. Its only member is Type,
 * returning "WebScrollStrategy", the name WebScrollStrategyDescriptionMetadata registers under,
 * and it is virtual so derived types can override it.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;
using System.Dynamic;
using Infragistics.Shared;
using System.Xaml;
namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Provides serialization functionality for the <see cref="Infragistics.WebScrollStrategy" /> type.
    /// </summary>
    [DontHide(), DontObfuscate()]
    public class WebScrollStrategyDescription : Description
    {




        /// <summary>
        /// Gets the type name.
        /// </summary>
        [DontObfuscate()]
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public virtual string Type
        {
            get
            {
                return "WebScrollStrategy";
            }
        }

    }
}
