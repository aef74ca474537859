using Infragistics.Controls.Description;
using Infragistics.Controls.Charts;
using Infragistics.Controls;
using System.Windows;
using System;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// infragistics treemap node styling event args object description provider.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	[System.Runtime.CompilerServices.DontHide]
	public class TreemapNodeStylingEventArgsDescription : Description
	{
		private double _value;
		private double _sum;
		private string _customValueRef;
		private string _itemRef;
		private string _parentItemRef;
		private string _label;
		private double _parentValue;
		private string _parentLabel;
		private double _parentSum;
		private bool _isParent;
		private TreemapNodeStyleDescription _style;
		private HighlightingInfoDescription _highlightingInfo;
		private bool _highlightingHandled;
		private bool _isHighlightInProgress;
		private double _totalHighlightProgress;

		/// <summary>
		/// Gets the type name of the description.
		/// </summary>
		public virtual string Type { get { return "TreemapNodeStylingEventArgs";} }

		/// <summary>
		/// Infragistics treemap node styling event args object description provider.
		/// </summary>
		public TreemapNodeStylingEventArgsDescription()
		{
			
		}

		
		/// <summary>
		/// Gets/Sets the Value property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("value")]
		public double Value
		{
			get
			{
				return this._value;
			}
			set
			{
				this._value = value;
				this.MarkDirty("Value");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the Sum property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("sum")]
		public double Sum
		{
			get
			{
				return this._sum;
			}
			set
			{
				this._sum = value;
				this.MarkDirty("Sum");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the CustomValueRef property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("customValueRef")]
		public string CustomValueRef
		{
			get
			{
				return this._customValueRef;
			}
			set
			{
				this._customValueRef = value;
				this.MarkDirty("CustomValueRef");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the ItemRef property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("itemRef")]
		public string ItemRef
		{
			get
			{
				return this._itemRef;
			}
			set
			{
				this._itemRef = value;
				this.MarkDirty("ItemRef");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the ParentItemRef property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("parentItemRef")]
		public string ParentItemRef
		{
			get
			{
				return this._parentItemRef;
			}
			set
			{
				this._parentItemRef = value;
				this.MarkDirty("ParentItemRef");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the Label property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("label")]
		public string Label
		{
			get
			{
				return this._label;
			}
			set
			{
				this._label = value;
				this.MarkDirty("Label");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the ParentValue property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("parentValue")]
		public double ParentValue
		{
			get
			{
				return this._parentValue;
			}
			set
			{
				this._parentValue = value;
				this.MarkDirty("ParentValue");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the ParentLabel property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("parentLabel")]
		public string ParentLabel
		{
			get
			{
				return this._parentLabel;
			}
			set
			{
				this._parentLabel = value;
				this.MarkDirty("ParentLabel");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the ParentSum property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("parentSum")]
		public double ParentSum
		{
			get
			{
				return this._parentSum;
			}
			set
			{
				this._parentSum = value;
				this.MarkDirty("ParentSum");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the IsParent property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("isParent")]
		public bool IsParent
		{
			get
			{
				return this._isParent;
			}
			set
			{
				this._isParent = value;
				this.MarkDirty("IsParent");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the Style property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("style")]
		public TreemapNodeStyleDescription Style
		{
			get
			{
				return this._style;
			}
			set
			{
				this._style = value;
				this.MarkDirty("Style");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the HighlightingInfo property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("highlightingInfo")]
		public HighlightingInfoDescription HighlightingInfo
		{
			get
			{
				return this._highlightingInfo;
			}
			set
			{
				this._highlightingInfo = value;
				this.MarkDirty("HighlightingInfo");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the HighlightingHandled property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("highlightingHandled")]
		public bool HighlightingHandled
		{
			get
			{
				return this._highlightingHandled;
			}
			set
			{
				this._highlightingHandled = value;
				this.MarkDirty("HighlightingHandled");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the IsHighlightInProgress property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("isHighlightInProgress")]
		public bool IsHighlightInProgress
		{
			get
			{
				return this._isHighlightInProgress;
			}
			set
			{
				this._isHighlightInProgress = value;
				this.MarkDirty("IsHighlightInProgress");
			}
		}
		
		
		/// <summary>
		/// Gets/Sets the TotalHighlightProgress property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("totalHighlightProgress")]
		public double TotalHighlightProgress
		{
			get
			{
				return this._totalHighlightProgress;
			}
			set
			{
				this._totalHighlightProgress = value;
				this.MarkDirty("TotalHighlightProgress");
			}
		}
	}
}
