/*
 * Registers SortIndicatorRenderCompletedEventArgs with a TypeDescriptionContext: a factory for its
 * description, and a static map that stays empty because the description class declares no
 * properties. The map is still created and marked seen, so the type is registered the same way as
 * those that have properties.
 */
using Infragistics.Controls.Primitives;
using System.Collections.Generic;
using System.ComponentModel;

using Infragistics.WPF.DataVisualization;
namespace Infragistics.Controls.Description {
#pragma warning disable 1591
using _Description = Infragistics.Controls.Description.SortIndicatorRenderCompletedEventArgsDescription;


// <widget type="SortIndicatorRenderCompletedEventArgs">



public class SortIndicatorRenderCompletedEventArgsDescriptionMetadata
{
	#region Fields

	static Dictionary<string, string> _metadata;

	#endregion
	#region Constructors
		
	static void EnsureMetadata(TypeDescriptionContext context)
	{
		if (_metadata == null)
		{
			_metadata = new Dictionary<string, string>();
			
			FillMetadata(_metadata);
		}

		if (context.HasMetadata(_metadata))
		{
			return;
	    }
		context.MarkSeen(_metadata);
		
		
	}
	
	#region FillMetadata

	/// <summary>
	/// Left empty; adding a property to the description means adding its name and type string here.
	/// </summary>
	internal static void FillMetadata(Dictionary<string, string> metadata)
	{
		
	}

	#endregion
	
	#endregion
	#region Methods

	#region Register
	
	public static void Register(TypeDescriptionContext context)
	{
		EnsureMetadata(context);

		context.RegisterDescriptionConstructor("SortIndicatorRenderCompletedEventArgs", () => { return new Infragistics.Controls.Description.SortIndicatorRenderCompletedEventArgsDescription(); });
		
		context.Register("SortIndicatorRenderCompletedEventArgs", _metadata);
		
	}
	#endregion
	#endregion
}
// </widget>
}
#pragma warning restore 1591
