using System;
using Infragistics.Controls.Interactions;
using Infragistics.Controls.Schedules;
using Infragistics.Windows.Helpers;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	///	Provides a description of a StackedSeriesCreatedEventArgs for serialization
	/// </summary>
	[DontHide]
	[DontObfuscate]
	public partial class StackedSeriesCreatedEventArgsDescription : Description
	{
		private string _brush;
		private string _legendItemTemplateRef;
		private string _legendItemBadgeTemplateRef;
		private string _legendItemVisibility;
		private string _outline;
		private double[] _dashArray;
		private double _thickness;
		private string _titleRef;
		private int _transitionDuration;
		private string _transitionEasingFunctionRef;
		private string _markerBrush;
		private string _markerOutline;
		private StyleDescription _markerStyle;
		private string _markerTemplateRef;
		private string _markerType;
		private double _markerThickness;
		private string _lineCap;

		/// <summary>
		/// Gets the value of the Type property (should be overridden)
		/// </summary>
		public virtual string Type
		{
			get { return "StackedSeriesCreatedEventArgs"; }
		}

		/// <summary>
		/// Gets / sets the value of the Brush property
		/// </summary>
		[ClientName("brush")]
		public string Brush
		{
			get
			{
				return _brush;
			}
			set
			{
				_brush = value;
				this.MarkDirty("Brush");
			}
		}

		/// <summary>
		/// Gets / sets the value of the LegendItemTemplateRef property
		/// </summary>
		[ClientName("legendItemTemplateRef")]
		public string LegendItemTemplateRef
		{
			get
			{
				return _legendItemTemplateRef;
			}
			set
			{
				_legendItemTemplateRef = value;
				this.MarkDirty("LegendItemTemplateRef");
			}
		}

		/// <summary>
		/// Gets / sets the value of the LegendItemBadgeTemplateRef property
		/// </summary>
		[ClientName("legendItemBadgeTemplateRef")]
		public string LegendItemBadgeTemplateRef
		{
			get
			{
				return _legendItemBadgeTemplateRef;
			}
			set
			{
				_legendItemBadgeTemplateRef = value;
				this.MarkDirty("LegendItemBadgeTemplateRef");
			}
		}

		/// <summary>
		/// Gets / sets the value of the LegendItemVisibility property
		/// </summary>
		[ClientName("legendItemVisibility")]
		public string LegendItemVisibility
		{
			get
			{
				return _legendItemVisibility;
			}
			set
			{
				_legendItemVisibility = value;
				this.MarkDirty("LegendItemVisibility");
			}
		}

		/// <summary>
		/// Gets / sets the value of the Outline property
		/// </summary>
		[ClientName("outline")]
		public string Outline
		{
			get
			{
				return _outline;
			}
			set
			{
				_outline = value;
				this.MarkDirty("Outline");
			}
		}

		/// <summary>
		/// Gets / sets the value of the DashArray property
		/// </summary>
		[ClientName("dashArray")]
		public double[] DashArray
		{
			get
			{
				return _dashArray;
			}
			set
			{
				_dashArray = value;
				this.MarkDirty("DashArray");
			}
		}

		/// <summary>
		/// Gets / sets the value of the Thickness property
		/// </summary>
		[ClientName("thickness")]
		public double Thickness
		{
			get
			{
				return _thickness;
			}
			set
			{
				_thickness = value;
				this.MarkDirty("Thickness");
			}
		}

		/// <summary>
		/// Gets / sets the value of the TitleRef property
		/// </summary>
		[ClientName("titleRef")]
		public string TitleRef
		{
			get
			{
				return _titleRef;
			}
			set
			{
				_titleRef = value;
				this.MarkDirty("TitleRef");
			}
		}

		/// <summary>
		/// Gets / sets the value of the TransitionDuration property
		/// </summary>
		[ClientName("transitionDuration")]
		public int TransitionDuration
		{
			get
			{
				return _transitionDuration;
			}
			set
			{
				_transitionDuration = value;
				this.MarkDirty("TransitionDuration");
			}
		}

		/// <summary>
		/// Gets / sets the value of the TransitionEasingFunctionRef property
		/// </summary>
		[ClientName("transitionEasingFunctionRef")]
		public string TransitionEasingFunctionRef
		{
			get
			{
				return _transitionEasingFunctionRef;
			}
			set
			{
				_transitionEasingFunctionRef = value;
				this.MarkDirty("TransitionEasingFunctionRef");
			}
		}

		/// <summary>
		/// Gets / sets the value of the MarkerBrush property
		/// </summary>
		[ClientName("markerBrush")]
		public string MarkerBrush
		{
			get
			{
				return _markerBrush;
			}
			set
			{
				_markerBrush = value;
				this.MarkDirty("MarkerBrush");
			}
		}

		/// <summary>
		/// Gets / sets the value of the MarkerOutline property
		/// </summary>
		[ClientName("markerOutline")]
		public string MarkerOutline
		{
			get
			{
				return _markerOutline;
			}
			set
			{
				_markerOutline = value;
				this.MarkDirty("MarkerOutline");
			}
		}

		/// <summary>
		/// Gets / sets the value of the MarkerStyle property
		/// </summary>
		[ClientName("markerStyle")]
		public StyleDescription MarkerStyle
		{
			get
			{
				return _markerStyle;
			}
			set
			{
				_markerStyle = value;
				this.MarkDirty("MarkerStyle");
			}
		}

		/// <summary>
		/// Gets / sets the value of the MarkerTemplateRef property
		/// </summary>
		[ClientName("markerTemplateRef")]
		public string MarkerTemplateRef
		{
			get
			{
				return _markerTemplateRef;
			}
			set
			{
				_markerTemplateRef = value;
				this.MarkDirty("MarkerTemplateRef");
			}
		}

		/// <summary>
		/// Gets / sets the value of the MarkerType property
		/// </summary>
		[ClientName("markerType")]
		public string MarkerType
		{
			get
			{
				return _markerType;
			}
			set
			{
				_markerType = value;
				this.MarkDirty("MarkerType");
			}
		}

		/// <summary>
		/// Gets / sets the value of the MarkerThickness property
		/// </summary>
		[ClientName("markerThickness")]
		public double MarkerThickness
		{
			get
			{
				return _markerThickness;
			}
			set
			{
				_markerThickness = value;
				this.MarkDirty("MarkerThickness");
			}
		}

		/// <summary>
		/// Gets / sets the value of the LineCap property
		/// </summary>
		[ClientName("lineCap")]
		public string LineCap
		{
			get
			{
				return _lineCap;
			}
			set
			{
				_lineCap = value;
				this.MarkDirty("LineCap");
			}
		}
	}
}
