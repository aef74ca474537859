/*
 * Holds the settings of a scatter triangulation series as string fields. Each field is exposed
 * through a property whose setter stores the value and then calls MarkDirty with that property's
 * own name. The class is abstract, so only subclasses are ever created. Type returns
 * ScatterTriangulationSeries, the same key ScatterTriangulationSeriesDescriptionMetadata registers
 * under, and every name passed to MarkDirty is also a key that metadata class fills.
 */
using System;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
[DontHide]
	
[DontObfuscate]
	public abstract class ScatterTriangulationSeriesDescription : SeriesDescription
	{
	
	/// <summary>
	/// Keep this string equal to the key passed to context.Register in the metadata class, since
	/// both name the same entry.
	/// </summary>
	public override string Type
	{
		get
		{
			return "ScatterTriangulationSeries";
		}
	}
	

		/// <summary>
		/// Backing fields stay null until set, and nothing here checks them, so null, empty or any
		/// other string is stored as given.
		/// </summary>
		private string _xMemberPath;
		private string _yMemberPath;
		private string _xAxisRef;
		private string _yAxisRef;
		private string _trianglesSourceRef;
		private string _triangleVertexMemberPath1;
		private string _triangleVertexMemberPath2;
		private string _triangleVertexMemberPath3;
		private string _xMemberAsLegendLabel;
		private string _yMemberAsLegendLabel;
		private string _xMemberAsLegendUnit;
		private string _yMemberAsLegendUnit;
		/// <summary>
		/// Backs TriangulationStatusChangedRef; the setter marks the property name dirty, not this
		/// field's name.
		/// </summary>
		private string _triangulationStatusChanged;
	public ScatterTriangulationSeriesDescription()
	{
	}

	
		/// <summary>
		/// No setter compares against the old value, so assigning the same string again still calls
		/// MarkDirty.
		/// </summary>
		[ClientName("xMemberPath")]
			public string  XMemberPath { get { return this._xMemberPath; } set { this._xMemberPath = value; this.MarkDirty("XMemberPath"); } }

	
		[ClientName("yMemberPath")]
			public string  YMemberPath { get { return this._yMemberPath; } set { this._yMemberPath = value; this.MarkDirty("YMemberPath"); } }

	
		[ClientName("xAxisRef")]
			public string  XAxisRef { get { return this._xAxisRef; } set { this._xAxisRef = value; this.MarkDirty("XAxisRef"); } }

	
		[ClientName("yAxisRef")]
			public string  YAxisRef { get { return this._yAxisRef; } set { this._yAxisRef = value; this.MarkDirty("YAxisRef"); } }

	
		[ClientName("trianglesSourceRef")]
			public string  TrianglesSourceRef { get { return this._trianglesSourceRef; } set { this._trianglesSourceRef = value; this.MarkDirty("TrianglesSourceRef"); } }

	
		/// <summary>
		/// The three vertex paths are set independently; nothing here requires them together or
		/// distinct.
		/// </summary>
		[ClientName("triangleVertexMemberPath1")]
			public string  TriangleVertexMemberPath1 { get { return this._triangleVertexMemberPath1; } set { this._triangleVertexMemberPath1 = value; this.MarkDirty("TriangleVertexMemberPath1"); } }

	
		[ClientName("triangleVertexMemberPath2")]
			public string  TriangleVertexMemberPath2 { get { return this._triangleVertexMemberPath2; } set { this._triangleVertexMemberPath2 = value; this.MarkDirty("TriangleVertexMemberPath2"); } }

	
		[ClientName("triangleVertexMemberPath3")]
			public string  TriangleVertexMemberPath3 { get { return this._triangleVertexMemberPath3; } set { this._triangleVertexMemberPath3 = value; this.MarkDirty("TriangleVertexMemberPath3"); } }

	
		[ClientName("xMemberAsLegendLabel")]
			public string  XMemberAsLegendLabel { get { return this._xMemberAsLegendLabel; } set { this._xMemberAsLegendLabel = value; this.MarkDirty("XMemberAsLegendLabel"); } }

	
		[ClientName("yMemberAsLegendLabel")]
			public string  YMemberAsLegendLabel { get { return this._yMemberAsLegendLabel; } set { this._yMemberAsLegendLabel = value; this.MarkDirty("YMemberAsLegendLabel"); } }

	
		[ClientName("xMemberAsLegendUnit")]
			public string  XMemberAsLegendUnit { get { return this._xMemberAsLegendUnit; } set { this._xMemberAsLegendUnit = value; this.MarkDirty("XMemberAsLegendUnit"); } }

	
		[ClientName("yMemberAsLegendUnit")]
			public string  YMemberAsLegendUnit { get { return this._yMemberAsLegendUnit; } set { this._yMemberAsLegendUnit = value; this.MarkDirty("YMemberAsLegendUnit"); } }

	
		/// <summary>
		/// Carries NativeProperty besides ClientName; its metadata entry is an EventRef rather than
		/// a plain String.
		/// </summary>
		[NativeProperty]
		[ClientName("triangulationStatusChangedRef")]
			public string  TriangulationStatusChangedRef { get { return this._triangulationStatusChanged; } set { this._triangulationStatusChanged = value; this.MarkDirty("TriangulationStatusChangedRef"); } }

	
	}
}
