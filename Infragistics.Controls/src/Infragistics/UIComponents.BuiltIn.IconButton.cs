using System;
using System.Linq;

namespace Infragistics
{
    /// <summary>
    /// partial representing built in iconButton component that derives from Button
    /// </summary>
    partial class NativeUIIconButton : NativeUIButton
    {
        /// <summary>
        /// type of this component
        /// </summary>
        public override NativeUIComponentBuiltInType Type
        {
            get
            {
                return NativeUIComponentBuiltInType.IconButton;
            }
        }

        /// <summary>
        /// Gets or sets name of the icon collection
        /// </summary>
        public string CollectionName
        {
            get
            {
                return (string)GetBuiltInValue(NativeUIBuiltInProperties.CollectionName);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.CollectionName, value);
            }
        }

        /// <summary>
        /// Gets or sets name of the icon in the icons collection
        /// </summary>
        public string IconName
        {
            get
            {
                return (string)GetBuiltInValue(NativeUIBuiltInProperties.IconName);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.IconName, value);
            }
        }

        /// <summary>
        /// Gets or sets gets to left edge of the visible viewbox
        /// </summary>
        public double ViewBoxLeft
        {
            get
            {
                return (double)GetBuiltInValue(NativeUIBuiltInProperties.ViewBoxLeft);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.ViewBoxLeft, value);
            }
        }

        /// <summary>
        /// Gets or sets gets to top edge of the visible viewbox
        /// </summary>
        public double ViewBoxTop
        {
            get
            {
                return (double)GetBuiltInValue(NativeUIBuiltInProperties.ViewBoxTop);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.ViewBoxTop, value);
            }
        }

        /// <summary>
        /// Gets or sets gets width of the visible viewbox
        /// </summary>
        public double ViewBoxWidth
        {
            get
            {
                return (double)GetBuiltInValue(NativeUIBuiltInProperties.ViewBoxWidth);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.ViewBoxWidth, value);
            }
        }

        /// <summary>
        /// Gets or sets gets height of the visible viewbox
        /// </summary>
        public double ViewBoxHeight
        {
            get
            {
                return (double)GetBuiltInValue(NativeUIBuiltInProperties.ViewBoxHeight);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.ViewBoxHeight, value);
            }
        }

        /// <summary>
        /// gets or sets the width at which the icon is rendered.
        /// </summary>
        public double IconWidth
        {
            get
            {
                return (double)GetBuiltInValue(NativeUIBuiltInProperties.IconWidth);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.IconWidth, value);
            }
        }

        /// <summary>
        /// gets or sets the height at which the icon is rendered.
        /// </summary>
        public double IconHeight
        {
            get
            {
                return (double)GetBuiltInValue(NativeUIBuiltInProperties.IconHeight);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.IconHeight, value);
            }
        }
    }
}
