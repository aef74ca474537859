/*
 * Supplies the metadata for straight numeric axes: the NumericAxisBase entries plus ScaleMode and
 * its list of allowed names. The table is built once into the static field. Register stores it
 * under StraightNumericAxisBase without a constructor, since the described class is abstract.
 */
namespace Infragistics.Controls.Description {

public class StraightNumericAxisBaseDescriptionMetadata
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
		NumericAxisBaseDescriptionMetadata.FillMetadata(metadata);
		metadata["ScaleMode"] = "ExportedType:string:NumericScaleMode";
		// Companion key naming the allowed ScaleMode values, Linear and Logarithmic, separated by
		// a semicolon.
		metadata["ScaleMode@names"] = "Linear;Logarithmic";
	}

	/// <summary>Registers the StraightNumericAxisBaseDescription type to be known as StraightNumericAxisBase</summary>
	/// <param name="context">The context that contains information about the registration.</param>
	public static void Register (TypeDescriptionContext context)
	{
		EnsureMetadata(context);
		context.Register("StraightNumericAxisBase", _metadata);
	}
}

}
