namespace Infragistics.Controls.Charts
{
    using System.Runtime.CompilerServices;
    using Infragistics.Collections;
    using System.Windows;

    /// <summary>
    /// Identifies a tile by an integer zoom level and x and y positions, with a ToString whose
    /// result is marked non-nullable.
    /// </summary>
    public interface ITileZoomTileInfo
    {
        int ZoomLevel { get; set; }
        int XPosition { get; set; }
        int YPosition { get; set; }

        [NonNullableMember]
        string ToString();
    }
}
