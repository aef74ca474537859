namespace Infragistics.Controls.Description
{
    using System;
    using System.Runtime.CompilerServices;

    /// <summary>
    /// Serializable representation of a size.
    /// </summary>
    public class SizeDescription
    {
        /// <summary>
        /// Gets or sets the width of the size.
        /// </summary>
        [NativeProperty]
        [ClientName("width")]
        public double Width { get; set; }

        /// <summary>
        /// Gets or sets the height of the size.
        /// </summary>
        [NativeProperty]
        [ClientName("height")]
        public double Height { get; set; }
    }

    /// <summary>
    /// Serializable representation of a rect.
    /// </summary>
    public class RectDescription
    {
        /// <summary>
        /// Gets or sets the left of the rect.
        /// </summary>
        [NativeProperty]
        [ClientName("left")]
        public double Left { get; set; }

        /// <summary>
        /// Gets or sets the top of the rect.
        /// </summary>
        [NativeProperty]
        [ClientName("top")]
        public double Top { get; set; }

        /// <summary>
        /// Gets or sets the width of the rect.
        /// </summary>
        [NativeProperty]
        [ClientName("width")]
        public double Width { get; set; }

        /// <summary>
        /// Gets or sets the height of the rect.
        /// </summary>
        [NativeProperty]
        [ClientName("height")]
        public double Height { get; set; }
    }

    /// <summary>
    /// Serializable representation of a point.
    /// </summary>
    public class PointDescription
    {
        /// <summary>
        /// Gets or sets the X position of the point.
        /// </summary>
        [NativeProperty]
        [ClientName("x")]
        public double X { get; set; }

        /// <summary>
        /// Gets or sets the Y position of the point.
        /// </summary>
        [NativeProperty]
        [ClientName("y")]
        public double Y { get; set; }
    }
}
