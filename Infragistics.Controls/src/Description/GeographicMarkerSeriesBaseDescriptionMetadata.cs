using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// The description metadata object for GeographicMarkerSeriesBase
    /// </summary>
	public class GeographicMarkerSeriesBaseDescriptionMetadata
    {
		#region Internal Methods
		internal static void FillMetadata( Dictionary<string, string> metadata )
		{
			GeographicMarkerSeriesDescriptionMetadata.FillMetadata( metadata );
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

		}
		#endregion Private Methods

		#region Public Methods
		
		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata( context );
			
			context.Register( "GeographicMarkerSeriesBase", _metadata );
		}
		#endregion Public Methods
    }
}
