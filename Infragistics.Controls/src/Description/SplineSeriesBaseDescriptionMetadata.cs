/*
 * Provides the spline metadata that the SplineSeries and SplineAreaSeries tables are built from.
 * FillMetadata copies the HorizontalAnchoredCategorySeries entries, then adds the two spline
 * settings. Register stores the table under SplineSeriesBase but installs no constructor, since
 * the described class is abstract and cannot be created.
 */
namespace Infragistics.Controls.Description {

public class SplineSeriesBaseDescriptionMetadata
{
		private static System.Collections.Generic.Dictionary<string, string> _metadata;
		private static void EnsureMetadata (TypeDescriptionContext context)
		{
		    if (_metadata == null)
		    {
		        _metadata = new System.Collections.Generic.Dictionary<string, string>();
		        FillMetadata(_metadata);
		    }

		    if (context.HasMetadata(_metadata))
		    {
		        return;
		    }
		    context.MarkSeen(_metadata);
		}

	internal static void FillMetadata(System.Collections.Generic.Dictionary<string, string> metadata)
	{
		HorizontalAnchoredCategorySeriesDescriptionMetadata.FillMetadata(metadata);
		metadata["IsSplineShapePartOfRange"] = "Boolean";
		metadata["SplineType"] = "ExportedType:string:SplineType";
		// Companion key listing the allowed SplineType names, separated by semicolons.
		metadata["SplineType@names"] = "Natural;Clamped";
	}

	/// <summary>Registers the SplineSeriesBaseDescription type to be known as SplineSeriesBase</summary>
	/// <param name="context">The context that contains information about the registration.</param>
	public static void Register (TypeDescriptionContext context)
	{
		EnsureMetadata(context);
		context.Register("SplineSeriesBase", _metadata);
	}
}

}
