/*
 * Registers StepAreaSeries using the HorizontalAnchoredCategorySeries entries unchanged, since
 * FillMetadata adds nothing. The table is filled once into the static field. Later EnsureMetadata
 * calls only ask the context whether it already has the table before MarkSeen is called.
 */
namespace Infragistics.Controls.Description {

public class StepAreaSeriesDescriptionMetadata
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
	}

	/// <summary>Registers the StepAreaSeriesDescription type to be known as StepAreaSeries</summary>
	/// <param name="context">The context that contains information about the registration.</param>
	public static void Register (TypeDescriptionContext context)
	{
		EnsureMetadata(context);
		// Gives the context a way to create StepAreaSeriesDescription instances by name.
		context.RegisterDescriptionConstructor("StepAreaSeries", delegate () { return new StepAreaSeriesDescription(); });
		context.Register("StepAreaSeries", _metadata);
	}
}

}
