/*
 * Holds the three values of a circular gradient stop, offset, color and opacity, as a Description
 * whose setters store each value and then pass the property's own name to MarkDirty.
 * WebCircularGradientDescriptionMetadata registers "WebCircularGradient" with a factory that
 * builds this class, and its property keys Offset, Color and Opacity are the same names the
 * setters pass.
 */
using Infragistics.Controls.Description;
using Infragistics.Internal;
using System;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// Class representing "CircularGradient" description
    /// </summary>
    [global::System.Runtime.CompilerServices.DontObfuscate]
    [global::System.Runtime.CompilerServices.DontHide]
    public class WebCircularGradientDescription : Description

    {
        #region Properties
        /// <summary>
        /// Gets/sets the value for Offset
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("offset")]
        public string Offset
        {
            get
            {
                return _offset;
            }
            set
            {
                // The field is written before MarkDirty runs, so the new value is already readable
                // when the change is reported; old and new are not compared, so assigning the same
                // text again is still reported.
                _offset = value;
                MarkDirty("Offset");
            }
        }
        /// <summary>
        /// Gets/sets the value for Color
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("color")]
        public string Color
        {
            get
            {
                return _color;
            }
            set
            {
                _color = value;
                MarkDirty("Color");
            }
        }
        /// <summary>
        /// Gets/sets the value for Opacity
        /// </summary>
        [System.Runtime.CompilerServices.ClientName("opacity")]
        public double Opacity
        {
            get
            {
                return _opacity;
            }
            set
            {
                // Any double, including NaN or a negative number, is stored unchanged; nothing
                // here limits the range.
                _opacity = value;
                MarkDirty("Opacity");
            }
        }
        #endregion
        #region Properties, Serialization
        /// <summary>
        /// Returns the string name of the type.
        /// </summary>
        public virtual string Type
        {
            get
            {
                // Must stay equal to the name under which WebCircularGradientDescriptionMetadata
                // registers this class's constructor and metadata.
                return "WebCircularGradient";
            }
        }
        #endregion
        #region Private Members
        private string _offset;
        private string _color;
        private double _opacity;
        #endregion
    }
}
