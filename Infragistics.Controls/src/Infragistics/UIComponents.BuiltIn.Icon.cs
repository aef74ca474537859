using System;

namespace Infragistics
{
    /// <summary>
    /// partial representing built in icon component
    /// </summary>
    partial class NativeUIIcon : NativeUIComponent
    {
        /// <summary>
        /// type of this component
        /// </summary>
        public override NativeUIComponentBuiltInType Type
        {
            get
            {
                return NativeUIComponentBuiltInType.Icon;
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
        /// Gets or sets fill colors
        /// </summary>
        public BrushCollection FillColors
        {
            get
            {
                return (BrushCollection)GetBuiltInValue(NativeUIBuiltInProperties.FillColors);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.FillColors, value);
            }
        }

        /// <summary>
        /// Gets or sets stroke colors
        /// </summary>
        public BrushCollection StrokeColors
        {
            get
            {
                return (BrushCollection)GetBuiltInValue(NativeUIBuiltInProperties.StrokeColors);
            }

            set
            {
                SetBuiltInValue(NativeUIBuiltInProperties.StrokeColors, value);
            }
        }
    }
}
