using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
    /// <summary>
    /// The description metadata object for GeographicMapImagery
    /// </summary>
	public class GeographicMapImageryDescriptionMetadata
    {
		#region Internal Methods
		internal static void FillMetadata( Dictionary<string, string> metadata )
		{
			metadata["WindowRect"] = "Rect";
			metadata["GeographicMap"] = "ExportedType:XamGeographicMap";
			metadata["Referer"] = "String";
			metadata["IsHorizontalWrappingEnabled"] = "Boolean";
			metadata["UserAgent"] = "String";
			metadata["Opacity"] = "Number:double";
			metadata["ImageTilesReadyRef"] = "EventRef::imageTilesReady";
			metadata["ImagesChangedRef"] = "EventRef::imagesChanged";
			metadata["CancellingImageRef"] = "EventRef::cancellingImage";
			metadata["DownloadingImageRef"] = "EventRef::downloadingImage";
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
			GeographicMapDescriptionMetadata.Register( context );
			ImageTilesReadyEventArgsDescriptionMetadata.Register( context );
			ImagesChangedEventArgsDescriptionMetadata.Register( context );
			CancellingMultiScaleImageEventArgsDescriptionMetadata.Register( context );
			DownloadingMultiScaleImageEventArgsDescriptionMetadata.Register( context );
		}
		#endregion Private Methods

		#region Public Methods
		
		public static void Register( TypeDescriptionContext context )
		{
			EnsureMetadata( context );
			
			context.Register( "GeographicMapImagery", _metadata );
		}
		#endregion Public Methods
    }
}
