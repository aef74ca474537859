using Infragistics.Controls.Primitives;
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;


using Infragistics.WPF.DataVisualization;
namespace Infragistics.Controls.Description { 
/// <summary>
/// This class is a description for the Media.ShapeDataSource class.
/// It is used to describe control's state for automation support.
/// </summary>
#pragma warning disable 1591
[DontHide]
[DontObfuscate]
public class ShapeDataSourceDescription : Description
{
	#region Fields
RectDescription
 _worldRect;

RectDescription
 _computedWorldRect;

bool _deferImportCompleted;

string _shapefileSource;

string _databaseSource;

string _importPending;

string _importCompleted;

string _filter;

	#endregion

	public virtual string Type 
	{
		get { return "ShapeDataSource"; }
	}

      #region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ShapeDataSourceDescription"/> class.
		/// </summary>
	     public ShapeDataSourceDescription() 
	     	: base()
	     {
	     }

	#endregion

	#region Properties

#region WorldRect

	/// <summary>
	/// Get/sets the Infragistics.Controls.Description.RectDescription for this Infragistics.Controls.Description.ShapeDataSourceDescription.
	/// </summary>
	[ClientName("worldRect")]
	public Infragistics.Controls.Description.RectDescription
 WorldRect
	{
		get
		{
			return _worldRect;
		}
		set
		{
			_worldRect = value;
			MarkDirty("WorldRect");
		}

	}

#endregion // WorldRect
#region ComputedWorldRect

	/// <summary>
	/// Get/sets the Infragistics.Controls.Description.RectDescription for this Infragistics.Controls.Description.ShapeDataSourceDescription.
	/// </summary>
	[ClientName("computedWorldRect")]
	public Infragistics.Controls.Description.RectDescription
 ComputedWorldRect
	{
		get
		{
			return _computedWorldRect;
		}
		set
		{
			_computedWorldRect = value;
			MarkDirty("ComputedWorldRect");
		}

	}

#endregion // ComputedWorldRect
#region DeferImportCompleted

	/// <summary>
	/// Get/sets the Boolean for this Infragistics.Controls.Description.ShapeDataSourceDescription.
	/// </summary>
	[ClientName("deferImportCompleted")]
	public Boolean DeferImportCompleted
	{
		get
		{
			return _deferImportCompleted;
		}
		set
		{
			_deferImportCompleted = value;
			MarkDirty("DeferImportCompleted");
		}

	}

#endregion // DeferImportCompleted
#region ShapefileSource

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.ShapeDataSourceDescription.
	/// </summary>
	[ClientName("shapefileSource")]
	public String ShapefileSource
	{
		get
		{
			return _shapefileSource;
		}
		set
		{
			_shapefileSource = value;
			MarkDirty("ShapefileSource");
		}

	}

#endregion // ShapefileSource
#region DatabaseSource

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.ShapeDataSourceDescription.
	/// </summary>
	[ClientName("databaseSource")]
	public String DatabaseSource
	{
		get
		{
			return _databaseSource;
		}
		set
		{
			_databaseSource = value;
			MarkDirty("DatabaseSource");
		}

	}

#endregion // DatabaseSource
#region ImportPendingRef

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.ShapeDataSourceDescription.
	/// </summary>
	[NativeProperty]
	[ClientName("importPendingRef")]
	public String ImportPendingRef
	{
		get
		{
			return _importPending;
		}
		set
		{
			_importPending = value;
			MarkDirty("ImportPendingRef");
		}

	}

#endregion // ImportPendingRef
#region ImportCompletedRef

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.ShapeDataSourceDescription.
	/// </summary>
	[NativeProperty]
	[ClientName("importCompletedRef")]
	public String ImportCompletedRef
	{
		get
		{
			return _importCompleted;
		}
		set
		{
			_importCompleted = value;
			MarkDirty("ImportCompletedRef");
		}

	}

#endregion // ImportCompletedRef
#region FilterRef

	/// <summary>
	/// Get/sets the String for this Infragistics.Controls.Description.ShapeDataSourceDescription.
	/// </summary>
	[NativeProperty]
	[ClientName("filterRef")]
	public String FilterRef
	{
		get
		{
			return _filter;
		}
		set
		{
			_filter = value;
			MarkDirty("FilterRef");
		}

	}

#endregion // FilterRef

#pragma warning restore 1591

	#endregion
}
} // Infragistics.Controls.Description
