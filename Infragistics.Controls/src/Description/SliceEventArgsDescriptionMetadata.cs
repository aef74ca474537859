/*
 * Registers SliceEventArgs with a TypeDescriptionContext, pairing a factory for
 * SliceEventArgsDescription with a static map of its four properties to type strings.
 * EnsureMetadata builds the map on first use and marks it seen for each context; no other types
 * are registered from here.
 */
using Infragistics.Controls.Primitives;
using System;
using System.Collections.Generic;
using System.ComponentModel;

using Infragistics.WPF.DataVisualization;
namespace Infragistics.Controls.Description {
#pragma warning disable 1591
using _Description = Infragistics.Controls.Description.SliceEventArgsDescription;


// <widget type="SliceEventArgs">



public class SliceEventArgsDescriptionMetadata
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
	/// Each key must equal a SliceEventArgsDescription property name; Position maps to Point,
	/// matching the PointDescription type of that property, while the two flags map to Boolean.
	/// </summary>
	internal static void FillMetadata(Dictionary<string, string> metadata)
	{
		
		metadata["IsSelected"] = @"Boolean";
		
		
		metadata["IsExploded"] = @"Boolean";
		
		
		metadata["Position"] = @"Point";
		
		
		metadata["OriginalEventRef"] = @"(w:OriginalEvent,wf:OriginalEvent)DataRef";
		
	}

	#endregion
	
	#endregion
	#region Methods

	#region Register
	
	public static void Register(TypeDescriptionContext context)
	{
		EnsureMetadata(context);

		context.RegisterDescriptionConstructor("SliceEventArgs", () => { return new Infragistics.Controls.Description.SliceEventArgsDescription(); });
		
		context.Register("SliceEventArgs", _metadata);
		
	}
	#endregion
	#endregion
}
// </widget>
}
#pragma warning restore 1591
