/*
 * Describes a select item whose properties all come from WebBaseOptionLikeDescription. This class
 * only overrides Type to return "WebSelectItem", the name WebSelectItemDescriptionMetadata
 * registers its constructor and metadata under.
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
    /// Provides serialization functionality for the <see cref="Infragistics.WebSelectItem" /> type.
    /// </summary>
    [DontHide(), DontObfuscate()]
    public class WebSelectItemDescription : WebBaseOptionLikeDescription
    {




        /// <summary>
        /// Gets the type name.
        /// </summary>
        [DontObfuscate()]
        [Browsable(false), EditorBrowsable(EditorBrowsableState.Never)]
        public override string Type
        {
            get
            {
                // Changing this string without changing the metadata registration would leave the
                // registered name and Type out of step.
                return "WebSelectItem";
            }
        }




        /// <summary>
        /// Initializes a new instance of the <see cref="WebSelectItemDescription" /> class.
        /// </summary>
        public WebSelectItemDescription()
            : base()
        {


        }





    }
}
