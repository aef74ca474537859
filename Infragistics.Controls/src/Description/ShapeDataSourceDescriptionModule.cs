/*
 * Entry point for the ShapeDataSource description type: Register hands the context to
 * ShapeDataSourceDescriptionMetadata.Register, which also registers the event-argument types it
 * depends on.
 */
using Infragistics.Controls.Primitives;
using System.ComponentModel;
using System.Runtime.CompilerServices;


using Infragistics.WPF.DataVisualization;
namespace Infragistics.Controls.Description {
#pragma warning disable 1591
using _Description = Infragistics.Controls.Description.ShapeDataSourceDescription;

// <widget type="ShapeDataSource">



[DontObfuscate]
public class ShapeDataSourceDescriptionModule
{
	
	#region Methods

	#region Register
	
	public static void Register(TypeDescriptionContext context)
	{
		ShapeDataSourceDescriptionMetadata.Register(context);
	  }
	#endregion
	#endregion
}
// </widget>
} // Infragistics.Controls.Description
