namespace Tmg
{
    /// <summary>
    /// Component enum
    /// </summary>
    public enum RouteSigningType
    {
        /// <summary>
        /// route is not signed / hwy system is "rural"
        /// </summary>
        NotSigned,

        /// <summary>
        /// Interstate
        /// </summary>
        Interstate,

        /// <summary>
        /// US designated highway
        /// </summary>
        US,

        /// <summary>
        /// State designated highway
        /// </summary>
        State,

        /// <summary>
        /// "Business" route status
        /// </summary>
        OffInterstateBusinessMarker,

        /// <summary>
        /// County route
        /// </summary>
        County,

        /// <summary>
        /// Township route
        /// </summary>
        Township,

        /// <summary>
        /// Municipal route
        /// </summary>
        Municipal,
        /// <summary>
        /// Parkway/Forest hwy route
        /// </summary>
        ParkwayOrForestRouteMarker,
        /// <summary>
        /// Other signing
        /// </summary>
        Other,

        /// <summary>
        /// No signing (For sites built previously that didn't have this field)
        /// </summary>
        None = 0,
    }
}
