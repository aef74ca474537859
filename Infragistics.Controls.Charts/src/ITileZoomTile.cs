namespace Infragistics.Controls.Charts
{
    using Infragistics.Collections;
    using System.Windows.Input;
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Describes a tile for tiled zoom: its info, content, position and size as doubles, and an
    /// integer ID, plus a Touch method.
    /// </summary>
    public interface ITileZoomTile
    {
        ITileZoomTileInfo Info { get; set; }
        void Touch();

        object Content { get; set; }

        double XPosition { get; set; }
        double Width { get; set; }
        double YPosition { get; set; }
        double Height { get; set; }
        int ID { get; set; }
    }
}
