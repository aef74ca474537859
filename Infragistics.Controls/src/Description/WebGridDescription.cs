/*
 * Describes the grid component. It extends WebGridBaseDirectiveDescription with grouping,
 * template, data and event-reference options. Each setter stores the value and then calls
 * MarkDirty with the C# property name, and those names are the keys WebGridDescriptionMetadata
 * fills. Type overrides the base to return WebGrid, the key under which the metadata class
 * registers this class's factory. Templates, data and events are held as reference strings, not as
 * objects. The metadata describes them as TemplateRef, DataRef and EventRef entries.
 */
using System;
using System.Dynamic;
using Infragistics.Controls.Charts;
using Infragistics.Controls.Gauges;
using Infragistics.Controls.Grids;
using Infragistics.Controls.Map;
using Infragistics.Controls.Schedules;
using Infragistics.ApplicationHost;
using Infragistics.Utility;
using Infragistics.Windows.Grids;
using System.Windows.Markup;
using System.ComponentModel;
using System.Windows;
using Infragistics.Clients;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHide()]
	[System.Runtime.CompilerServices.DontObfuscate()]
	public class WebGridDescription : Infragistics.Controls.Description.WebGridBaseDirectiveDescription
	{
		#region Initialization

		private bool _groupsExpanded;
		private string _dropAreaTemplateRef;
		private string _detailTemplateRef;
		private string _id;
		private string _dataRef;
		/// <summary>
		/// Defaults to 0 until set; the setter takes negative or fractional values without any
		/// check.
		/// </summary>
		private double _totalItemCount;
		/// <summary>
		/// Both arrays are kept by reference, so changing an element after assignment does not call
		/// MarkDirty; only replacing the array does.
		/// </summary>
		private Infragistics.Controls.Description.WebGroupingExpressionDescription[] _groupingExpressions;
		private Infragistics.Controls.Description.WebGroupByExpandStateDescription[] _groupingExpansionState;
		private bool _hideGroupedColumns;
		private Infragistics.Controls.Description.WebGridGroupingStrategyDescription _groupStrategy;
		private string _dropAreaMessage;
		private string _groupByRowSelectorTemplateRef;
		private string _groupRowTemplateRef;
		private bool _showGroupArea;
		/// <summary>
		/// These two backing fields are named without the Ref suffix, but MarkDirty and the
		/// metadata keys use the property names DataPreLoadRef and GroupingDoneRef.
		/// </summary>
		private string _dataPreLoad;
		private string _groupingDone;
		#region Constructors

		public WebGridDescription()
		{
		}

		#endregion
		#endregion // Initialization

		#region Public

		#region Options

		#region Type

		/// <summary>
		/// Overrides the base Type, so a WebGridDescription reports WebGrid rather than the base
		/// directive's name.
		/// </summary>
		public override string Type
		{
			get
			{
				return "WebGrid";
			}
		}

		#endregion // Type

		#region GroupsExpanded

		[System.Runtime.CompilerServices.ClientName("groupsExpanded")]
		public bool GroupsExpanded
		{
			get
			{
				return this._groupsExpanded;
			}
			set
			{
				this._groupsExpanded = value;
				this.MarkDirty("GroupsExpanded");
			}
		}

		#endregion // GroupsExpanded

		#region DropAreaTemplateRef

		[System.Runtime.CompilerServices.ClientName("dropAreaTemplateRef")]
		public string DropAreaTemplateRef
		{
			get
			{
				return this._dropAreaTemplateRef;
			}
			set
			{
				this._dropAreaTemplateRef = value;
				this.MarkDirty("DropAreaTemplateRef");
			}
		}

		#endregion // DropAreaTemplateRef

		#region DetailTemplateRef

		[System.Runtime.CompilerServices.ClientName("detailTemplateRef")]
		public string DetailTemplateRef
		{
			get
			{
				return this._detailTemplateRef;
			}
			set
			{
				this._detailTemplateRef = value;
				this.MarkDirty("DetailTemplateRef");
			}
		}

		#endregion // DetailTemplateRef

		#region Id

		[System.Runtime.CompilerServices.ClientName("id")]
		public string Id
		{
			get
			{
				return this._id;
			}
			// Stored as any string, null included; nothing here checks that Id values are unique.
			set
			{
				this._id = value;
				this.MarkDirty("Id");
			}
		}

		#endregion // Id

		#region DataRef

		[System.Runtime.CompilerServices.ClientName("dataRef")]
		public string DataRef
		{
			get
			{
				return this._dataRef;
			}
			// Holds a reference string to the data, not the data itself. The metadata describes it
			// as a DataRef.
			set
			{
				this._dataRef = value;
				this.MarkDirty("DataRef");
			}
		}

		#endregion // DataRef

		#region TotalItemCount

		[System.Runtime.CompilerServices.ClientName("totalItemCount")]
		public double TotalItemCount
		{
			get
			{
				return this._totalItemCount;
			}
			set
			{
				this._totalItemCount = value;
				this.MarkDirty("TotalItemCount");
			}
		}

		#endregion // TotalItemCount

		#region GroupingExpressions

		[System.Runtime.CompilerServices.ClientName("groupingExpressions")]
		public Infragistics.Controls.Description.WebGroupingExpressionDescription[] GroupingExpressions
		{
			get
			{
				return this._groupingExpressions;
			}
			// The metadata marks this option as one that must be set in code for WebComponents,
			// Blazor and React.
			set
			{
				this._groupingExpressions = value;
				this.MarkDirty("GroupingExpressions");
			}
		}

		#endregion // GroupingExpressions

		#region GroupingExpansionState

		[System.Runtime.CompilerServices.ClientName("groupingExpansionState")]
		public Infragistics.Controls.Description.WebGroupByExpandStateDescription[] GroupingExpansionState
		{
			get
			{
				return this._groupingExpansionState;
			}
			set
			{
				this._groupingExpansionState = value;
				this.MarkDirty("GroupingExpansionState");
			}
		}

		#endregion // GroupingExpansionState

		#region HideGroupedColumns

		[System.Runtime.CompilerServices.ClientName("hideGroupedColumns")]
		public bool HideGroupedColumns
		{
			get
			{
				return this._hideGroupedColumns;
			}
			set
			{
				this._hideGroupedColumns = value;
				this.MarkDirty("HideGroupedColumns");
			}
		}

		#endregion // HideGroupedColumns

		#region GroupStrategy

		[System.Runtime.CompilerServices.ClientName("groupStrategy")]
		public Infragistics.Controls.Description.WebGridGroupingStrategyDescription GroupStrategy
		{
			get
			{
				return this._groupStrategy;
			}
			// Described in the metadata as ExportedType:WebGridGroupingStrategy. That is why the
			// grid's metadata registers the grouping strategy type before the grid itself.
			set
			{
				this._groupStrategy = value;
				this.MarkDirty("GroupStrategy");
			}
		}

		#endregion // GroupStrategy

		#region DropAreaMessage

		[System.Runtime.CompilerServices.ClientName("dropAreaMessage")]
		public string DropAreaMessage
		{
			get
			{
				return this._dropAreaMessage;
			}
			set
			{
				this._dropAreaMessage = value;
				this.MarkDirty("DropAreaMessage");
			}
		}

		#endregion // DropAreaMessage

		#region GroupByRowSelectorTemplateRef

		[System.Runtime.CompilerServices.ClientName("groupByRowSelectorTemplateRef")]
		public string GroupByRowSelectorTemplateRef
		{
			get
			{
				return this._groupByRowSelectorTemplateRef;
			}
			set
			{
				this._groupByRowSelectorTemplateRef = value;
				this.MarkDirty("GroupByRowSelectorTemplateRef");
			}
		}

		#endregion // GroupByRowSelectorTemplateRef

		#region GroupRowTemplateRef

		[System.Runtime.CompilerServices.ClientName("groupRowTemplateRef")]
		public string GroupRowTemplateRef
		{
			get
			{
				return this._groupRowTemplateRef;
			}
			set
			{
				this._groupRowTemplateRef = value;
				this.MarkDirty("GroupRowTemplateRef");
			}
		}

		#endregion // GroupRowTemplateRef

		#region ShowGroupArea

		[System.Runtime.CompilerServices.ClientName("showGroupArea")]
		public bool ShowGroupArea
		{
			get
			{
				return this._showGroupArea;
			}
			set
			{
				this._showGroupArea = value;
				this.MarkDirty("ShowGroupArea");
			}
		}

		#endregion // ShowGroupArea

		#region DataPreLoadRef

		/// <summary>
		/// This property and GroupingDoneRef are the only grid options that carry NativeProperty.
		/// Both are described in the metadata as EventRef entries.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("dataPreLoadRef")]
		[System.Runtime.CompilerServices.NativeProperty()]
		public string DataPreLoadRef
		{
			get
			{
				return this._dataPreLoad;
			}
			set
			{
				// A null or empty name is stored as given; the setter does not look the name up.
				this._dataPreLoad = value;
				this.MarkDirty("DataPreLoadRef");
			}
		}

		#endregion // DataPreLoadRef

		#region GroupingDoneRef

		[System.Runtime.CompilerServices.ClientName("groupingDoneRef")]
		[System.Runtime.CompilerServices.NativeProperty()]
		public string GroupingDoneRef
		{
			get
			{
				return this._groupingDone;
			}
			set
			{
				this._groupingDone = value;
				this.MarkDirty("GroupingDoneRef");
			}
		}

		#endregion // GroupingDoneRef

		#endregion // Options

		#endregion // Public
	}
}
