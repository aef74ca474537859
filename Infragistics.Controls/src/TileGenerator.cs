using Infragistics;
namespace Infragistics.Controls
{
    /// <summary>
    /// An interface describing a tile generator which can be used with a <see cref="XamGeographicMap">XamGeographicMap</see> or <see cref="XamOverviewMap">XamOverviewMap</see> control.
    /// </summary>
    [global::System.Runtime.CompilerServices.BlazorWidgetAttribute("TileGenerator")]
    [global::System.Runtime.CompilerServices.HybridJavaWidgetAttribute("TileGenerator")]
    [global::System.Runtime.CompilerServices.JsonAPIWidgetAttribute("TileGenerator")]
    public interface ITileGenerator
    {
        /// <summary>
        /// This function provides the <see cref="XamGeographicMap">XamGeographicMap</see> or <see cref="XamOverviewMap">XamOverviewMap</see> control with images for map tiles. 
        /// </summary>
        /// <param name="z">The z-coordinate of the tile to be provided.</param>
        /// <param name="x">The x-coordinate of the tile to be provided.</param>
        /// <param name="y">The y-coordinate of the tile to be provided.</param>
        /// <param name="onCreated">A delegate to be called when the image for the tile is ready.</param>
        /// <param name="onCreating">A delegate to be called when the image is in the process of being created.</param>
        /// <param name="zoomChanging">A delegate to be called during a timed image transition.</param>
		[global::System.Runtime.CompilerServices.JsonAPISuppressWidgetMemberAttribute]
        void GetTile(int z, int x, int y, TileImageCreated onCreated, TileImageCreating onCreating, TileImageZoomChanging zoomChanging);

        /// <summary>
        /// This function is called by the <see cref="XamGeographicMap">XamGeographicMap</see> or <see cref="XamOverviewMap">XamOverviewMap</see> control when default behavior is to be canceled.
        /// </summary>
        /// <param name="z">The z-coordinate of the tile to be provided.</param>
        /// <param name="x">The x-coordinate of the tile to be provided.</param>
        /// <param name="y">The y-coordinate of the tile to be provided.</param>
		[global::System.Runtime.CompilerServices.JsonAPISuppressWidgetMemberAttribute]
        void CancelTile(int z, int x, int y);
    }
}

namespace Infragistics.Controls
{
    
    /// <summary>
    /// An event admissible delegate that is called when a map tile is ready to display.
    /// </summary>
    /// <param name="sender">The map to which the event admissible delegate responded with newly create image.</param>
    /// <param name="eventArgs">The event arguments for the call. These arguments provided are are the z-order, X- and Y- coordinates of the tile relative to the zoom level, and the actual bitmap image data.</param>
    public delegate void TileImageCreated(object sender, TileImageCreatedEventArgs eventArgs);
}

namespace Infragistics.Controls
{
    
    /// <summary>
    /// An event admissible delegate that is called when the map is being populated with tiles.
    /// </summary>
    /// <param name="sender">The map to which the event admissible delegate is responded with the in-process map tile.</param>
    /// <param name="eventArgs">The event arguments for the call. </param>
    public delegate void TileImageCreating(object sender, TileImageCreatedEventArgs eventArgs);
}

namespace Infragistics.Controls
{
    
    /// <summary>
    /// An event admissible delegate that is called during the zooming transition.
    /// </summary>
    /// <param name="sender">The <see cref="XamGeographicMap">XamGeographicMap</see> or <see cref="XamOverviewMap">XamOverviewMap</see> control to which the event admissible delegate responded.</param>
    /// <param name="eventArgs">The tile zooming event currently raised, including any valid parameters.</param>
    public delegate void TileImageZoomChanging(object sender, TileImageZoomChangingEventArgs eventArgs);
}

namespace Infragistics.Controls
{
    
    internal interface ITileWorkCompletedSink
    {
        void OnCompleted(TileImageCreatedEventArgs args);
    }
}

namespace Infragistics.Controls
{
    
    /// <summary>
    /// Possible modes of interaction between the pointing device and the control's surface
    /// </summary>
    [global::System.Runtime.CompilerServices.XamWidgetAttribute]
    [global::System.Runtime.CompilerServices.UwpWidgetAttribute]
    [global::System.Runtime.CompilerServices.WFWidgetAttribute]
    [global::System.Runtime.CompilerServices.SwiftWidgetAttribute]
    [global::System.Runtime.CompilerServices.DartWidgetAttribute]
    [global::System.Runtime.CompilerServices.HybridJavaWidgetAttribute]
    [global::System.Runtime.CompilerServices.DontHideAttribute]
    public enum InteractionState
    {
        /// <summary>
        /// No interaction occurs between the pointing device and the control's surface
        /// </summary>
        None = 0,

        /// <summary>
        /// Dragging the pointing device on the control's surface initiates zooming.
        /// </summary>
        DragZoom = 1,

        /// <summary>
        /// Dragging the pointing device on the control's surface initiate panning.
        /// </summary>
        DragPan = 2,

        /// <summary>
        /// The interaction depends on the input device type which interacts with the control's surface.
        /// </summary>
        Auto = 3
    }
}

namespace Infragistics.Controls
{
    
    /// <summary>
    /// Specifies preference for distributing space for top/bottom and left/right
    /// </summary>
    public enum LayoutPriority
    {
        /// <summary>
        /// Preference for top/bottom
        /// </summary>
        TopAndBottom = 0,

        /// <summary>
        /// Preference for left/right.
        /// </summary>
        LeftAndRight = 1,

        /// <summary>
        /// No preference.
        /// </summary>
        None = 2
    }
}

namespace Infragistics.Controls
{
    
    /// <summary>
    /// Determines the behavior of the Pane when a user zooms in on the view rectangle.
    /// </summary>
    public enum OverviewPlusDetailPaneMode
    {
        Minimal = 0,

        Full = 1,

        Compact = 2
    }
}

namespace Infragistics.Controls
{
    
    internal enum PlatformSpecifierType
    {
        None,
        Number,
        Date,
        AbstractNumber,
        AbstractDate,
        Generic
    }
}

namespace Infragistics.Controls
{
    
    internal enum SVGAttributeType
    {
        Fill,

        Stroke,
    }
}

namespace Infragistics.Controls
{
    
    internal enum SVGBrushType
    {
        None,

        Inherits,

        Specified,
    }
}

namespace Infragistics.Controls
{
    
    internal enum SVGNodeType
    {
        Unknown = 0,

        Root = 1,

        Group = 2,

        Line = 3,

        Rect = 4,

        Circle = 5,

        Ellipse = 6,

        Path = 7
    }
}

namespace Infragistics.Controls
{
    
    internal delegate void TouchGestureEventHandler(object sender, TouchGestureEventArgs args);
}

namespace Infragistics.Controls
{
    internal enum TouchGestureState
    {
        None,
        Pan,
        Zoom,
        Hold,
        PendingPan,
        Flinging
    }
}
