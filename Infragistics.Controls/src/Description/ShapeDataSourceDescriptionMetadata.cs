/*
 * Builds a static map from each ShapeDataSourceDescription property name to a type string, and
 * registers it with a TypeDescriptionContext under "ShapeDataSource" together with a factory for
 * new descriptions. Register first runs EnsureMetadata. That fills the shared map on first use. If
 * the context does not already report the map, EnsureMetadata marks it and registers the metadata
 * of the two event-argument types this one refers to.
 */
using Infragistics.Controls.Primitives;
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Infragistics.WPF.DataVisualization;
namespace Infragistics.Controls.Description {
#pragma warning disable 1591
using _Description = Infragistics.Controls.Description.ShapeDataSourceDescription;


// <widget type="ShapeDataSource">



public class ShapeDataSourceDescriptionMetadata
{
	#region Fields

	/// <summary>
	/// Shared by every context and filled only once.
	/// </summary>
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
		
		AsyncCompletedEventArgsDescriptionMetadata.Register(context);
	
		ShapeFilterRecordEventArgsDescriptionMetadata.Register(context);
	
	}
	
	#region FillMetadata

	/// <summary>
	/// Keys must match the description's property names exactly; the three Ref entries are the
	/// properties marked NativeProperty.
	/// </summary>
	internal static void FillMetadata(Dictionary<string, string> metadata)
	{
		
		metadata["WorldRect"] = @"Rect";
		
		metadata["ComputedWorldRect"] = @"Rect";
		
		metadata["DeferImportCompleted"] = @"Boolean";
		
		metadata["ShapefileSource"] = @"String";
		
		metadata["DatabaseSource"] = @"String";
		
		metadata["ImportPendingRef"] = @"EventRef::importPending";
		
		metadata["ImportCompletedRef"] = @"EventRef::importCompleted";
		
		
		metadata["FilterRef"] = @"EventRef::filter";
		
	}

	#endregion
	
	#endregion
	#region Methods

	#region Register
	
	public static void Register(TypeDescriptionContext context)
	{
		EnsureMetadata(context);

		context.RegisterDescriptionConstructor("ShapeDataSource", () => { return new Infragistics.Controls.Description.ShapeDataSourceDescription(); });
		
		context.Register("ShapeDataSource", _metadata);
		
	}
	#endregion
	#endregion
}
// </widget>
}
#pragma warning restore 1591
