/*
 * Builds the table that maps property names to type strings for geographic marker series, caches
 * it in a static field, and registers it with a TypeDescriptionContext under
 * "GeographicMarkerSeries". Register calls EnsureMetadata first, so the table is filled before
 * context.Register receives it.
 */
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Drawing;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// The description metadata object for GeographicMarkerSeries
    /// </summary>
	public class GeographicMarkerSeriesDescriptionMetadata
    {
		#region Internal Methods
		internal static void FillMetadata( Dictionary<string, string> metadata )
		{
			// Base entries go in first, so a later assignment with the same key replaces the base
			// entry, because the dictionary indexer overwrites existing keys.
			GeographicMapSeriesHostDescriptionMetadata.FillMetadata( metadata );
			metadata["MarkerType"] = "ExportedType:string:MarkerType";
			// The @names entry lists the 14 names for MarkerType, separated by semicolons.
			metadata["MarkerType@names"] = "Unset;None;Automatic;Circle;Triangle;Pyramid;Square;Diamond;Pentagon;Hexagon;Tetragram;Pentagram;Hexagram;Hidden";
			metadata["MarkerThickness"] = "Number:double";
			metadata["MarkerOutlineMode"] = "ExportedType:string:MarkerOutlineMode";
			metadata["MarkerOutlineMode@names"] = "Auto;Normal;MatchMarkerBrush";
			metadata["MarkerFillMode"] = "ExportedType:string:MarkerFillMode";
			metadata["MarkerFillMode@names"] = "Auto;Normal;MatchMarkerOutline";
			metadata["MarkerTemplateRef"] = "(w:MarkerTemplate,wf:MarkerTemplate)DataRef::object";
			metadata["MarkerBrush"] = "Brush";
			metadata["MarkerOutline"] = "Brush";
			metadata["MaximumMarkers"] = "Number:int";
			metadata["ActualMarkerTemplateRef"] = "(w:ActualMarkerTemplate,wf:ActualMarkerTemplate)DataRef::object";
			metadata["ActualMarkerBrush"] = "Brush";
			metadata["ActualMarkerOutline"] = "Brush";
		}
		#endregion Internal Methods

		#region Private Fields

		/// <summary>
		/// Null until the first EnsureMetadata call, after which one table is shared by every
		/// context this class is registered with.
		/// </summary>
		private static Dictionary<string, string> _metadata = null;
		#endregion Private Fields

		#region Private Methods
		
		private static void EnsureMetadata( TypeDescriptionContext context )
		{
			if ( _metadata == null )
			{
				_metadata = new Dictionary<string, string>();

				FillMetadata( _metadata );
			}

			// A context that already has this table returns early; otherwise the table is marked
			// seen. No other metadata is registered from this method.
			if ( context.HasMetadata( _metadata ) )
				return; // we've already added this metadata to the context

			// to prevent infitite recursion, add this to the context right away
			context.MarkSeen( _metadata );

		}
		#endregion Private Methods

		#region Public Methods
		
		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata( context );
			
			context.Register( "GeographicMarkerSeries", _metadata );
		}
		#endregion Public Methods
    }
}
