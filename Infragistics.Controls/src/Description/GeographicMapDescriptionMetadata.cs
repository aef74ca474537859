using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// The description metadata object for GeographicMap
    /// </summary>
	public class GeographicMapDescriptionMetadata
    {
		#region Internal Methods
		internal static void FillMetadata( Dictionary<string, string> metadata )
		{
			SeriesViewerDescriptionMetadata.FillMetadata( metadata );
			metadata["Zoomable"] = "Boolean";
			metadata["ResizeBehavior"] = "ExportedType:string:MapResizeBehavior";
			metadata["ResizeBehavior@names"] = "Auto;MaintainTopLeftPosition;MaintainCenterPosition";
			metadata["IsHorizontalWrappingEnabled"] = "Boolean";
			metadata["BackgroundTilingMode"] = "ExportedType:string:MapBackgroundTilingMode";
			metadata["BackgroundTilingMode@names"] = "Auto;NonWrapped;Wrapped";
			metadata["UseWorldRectForZoomBounds"] = "Boolean";
			metadata["SuppressZoomResetOnWorldRectChange"] = "Boolean";
			metadata["WorldRect"] = "Rect";
			metadata["ActualWorldRect"] = "Rect";
			metadata["BackgroundContent"] = "ExportedType:GeographicMapImagery";
			metadata["WindowScale"] = "Number:double";
			metadata["ActualWindowScale"] = "Number:double";
			metadata["ImageTilesReadyRef"] = "EventRef::imageTilesReady";
			RegisterOtherMetadata(metadata);
		}

		#endregion Internal Methods

		#region Private Fields

		private static Dictionary<string, string> _metadata = null;
		#endregion Private Fields

		#region Private Methods
		private static void RegisterOtherMetadata(Dictionary<string, string> metadata)
		{
			metadata["_qualifiedName"] = "String:Infragistics.Controls.Maps.XamGeographicMap";
			metadata["Width"] = "(w:Width/DimensionTransform,xam:Width/DimensionTransform)String";
			metadata["Height"] = "(w:Height/DimensionTransform,xam:Height/DimensionTransform)String";
		}

		private static void EnsureMetadata( TypeDescriptionContext context )
		{
			if ( _metadata == null )
			{
				_metadata = new Dictionary<string, string>();

				FillMetadata( _metadata );
			}

			if ( context.HasMetadata( _metadata ) )
				return; // we've already added this metadata to the context

			// to prevent infitite recursion, add this to the context right away
			context.MarkSeen( _metadata );

			// we know the property references a class, but we don't know if the class has been sent to the client yet, so make sure it has been.
			GeographicMapImageryDescriptionMetadata.Register( context );
			ImageTilesReadyEventArgsDescriptionMetadata.Register( context );
		}
		#endregion Private Methods

		#region Public Methods
		
		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata( context );
			
			// we expect to receive this type of description class and register a function that will create a new instance of it
			context.RegisterDescriptionConstructor( "GeographicMap", () => new GeographicMapDescription() );

			context.Register( "GeographicMap", _metadata );
		}
		#endregion Public Methods
    }
}
