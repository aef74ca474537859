/*
 * Describes the select header, which has no properties of its own. Type returns "WebSelectHeader",
 * the name WebSelectHeaderDescriptionMetadata registers, and is virtual so derived types may
 * report another.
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
    /// Provides serialization functionality for the <see cref="Infragistics.WebSelectHeader" /> type.
    /// </summary>
    [DontHide(), DontObfuscate()]
    public class WebSelectHeaderDescription : Description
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
                return "WebSelectHeader";
            }
        }

    }
}
