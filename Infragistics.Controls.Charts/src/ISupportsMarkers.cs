/*
 * Contract for series that show markers and update their marker count and templates.
 */
using System.Runtime.CompilerServices;

[SwiftClassBoundInterface]
internal interface ISupportsMarkers
{
	bool ShouldDisplayMarkers { get; }
    void UpdateMarkerCount(int markerCount);
    void UpdateMarkerTemplate(int markerCount,int itemIndex, int markerBucket);
}
