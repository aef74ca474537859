using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.CompilerServices;
using System.Drawing;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// The description metadata object for GeographicHighDensityScatterSeries
    /// </summary>
	public class GeographicHighDensityScatterSeriesDescriptionMetadata
    {
		#region Internal Methods
		internal static void FillMetadata( Dictionary<string, string> metadata )
		{
			GeographicMapSeriesHostDescriptionMetadata.FillMetadata( metadata );
			metadata["LatitudeMemberPath"] = "String";
			metadata["LongitudeMemberPath"] = "String";
			metadata["UseBruteForce"] = "Boolean";
			metadata["ProgressiveLoad"] = "Boolean";
			metadata["HeatMinimum"] = "Number:double";
			metadata["HeatMaximum"] = "Number:double";
			metadata["HeatMinimumColor"] = "Color";
			metadata["HeatMaximumColor"] = "Color";
			metadata["PointExtent"] = "Number:int";
			metadata["ProgressiveStatus"] = "Number:int";
			metadata["ProgressiveLoadStatusChangedRef"] = "EventRef::progressiveLoadStatusChanged";
		}
		#endregion Internal Methods

		#region Private Fields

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

			if ( context.HasMetadata( _metadata ) )
				return; // we've already added this metadata to the context

			// to prevent infitite recursion, add this to the context right away
			context.MarkSeen( _metadata );

			// we know the property references a class, but we don't know if the class has been sent to the client yet, so make sure it has been.
			ProgressiveLoadStatusEventArgsDescriptionMetadata.Register( context );
		}
		#endregion Private Methods

		#region Public Methods
		
		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata( context );
			
			// we expect to receive this type of description class and register a function that will create a new instance of it
			context.RegisterDescriptionConstructor( "GeographicHighDensityScatterSeries", () => new GeographicHighDensityScatterSeriesDescription() );

			context.Register( "GeographicHighDensityScatterSeries", _metadata );
		}
		#endregion Public Methods
    }
}
