using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// This class is an extension of the Description class and is used to describe the 
	/// settings of a CalloutLayer.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public  class CalloutLayerDescription : AnnotationLayerDescription
	{
		#region Properties

		#region Public Properties

		/// <summary>
		/// Gets the type of this description.
		/// </summary>
		public override string Type { get { return "CalloutLayer"; } }
		#endregion

		#endregion

		#region Constructor
		public CalloutLayerDescription() : base()
		{

		}
		#endregion

		#region "CalloutLayer Properties"

		private string _labelMemberPath;		/// <summary>
		/// Gets or sets the LabelMemberPath.
		/// </summary>
		[ClientName("labelMemberPath")]
		public string LabelMemberPath
		{
			get
			{
				return _labelMemberPath;
			}
			set
			{
				_labelMemberPath = value;
				MarkDirty("LabelMemberPath");
			}
		}

		private string _xMemberPath;		/// <summary>
		/// Gets or sets the XMemberPath.
		/// </summary>
		[ClientName("xMemberPath")]
		public string XMemberPath
		{
			get
			{
				return _xMemberPath;
			}
			set
			{
				_xMemberPath = value;
				MarkDirty("XMemberPath");
			}
		}

		private string _yMemberPath;		/// <summary>
		/// Gets or sets the YMemberPath.
		/// </summary>
		[ClientName("yMemberPath")]
		public string YMemberPath
		{
			get
			{
				return _yMemberPath;
			}
			set
			{
				_yMemberPath = value;
				MarkDirty("YMemberPath");
			}
		}

		private string _keyMemberPath;		/// <summary>
		/// Gets or sets the KeyMemberPath.
		/// </summary>
		[ClientName("keyMemberPath")]
		public string KeyMemberPath
		{
			get
			{
				return _keyMemberPath;
			}
			set
			{
				_keyMemberPath = value;
				MarkDirty("KeyMemberPath");
			}
		}

		private bool _isCalloutOffsettingEnabled;		/// <summary>
		/// Gets or sets the IsCalloutOffsettingEnabled.
		/// </summary>
		[ClientName("isCalloutOffsettingEnabled")]
		public bool IsCalloutOffsettingEnabled
		{
			get
			{
				return _isCalloutOffsettingEnabled;
			}
			set
			{
				_isCalloutOffsettingEnabled = value;
				MarkDirty("IsCalloutOffsettingEnabled");
			}
		}

		private string _contentMemberPath;		/// <summary>
		/// Gets or sets the ContentMemberPath.
		/// </summary>
		[ClientName("contentMemberPath")]
		public string ContentMemberPath
		{
			get
			{
				return _contentMemberPath;
			}
			set
			{
				_contentMemberPath = value;
				MarkDirty("ContentMemberPath");
			}
		}

		private string _targetSeriesName;		/// <summary>
		/// Gets or sets the TargetSeriesName.
		/// </summary>
		[ClientName("targetSeriesName")]
		public string TargetSeriesName
		{
			get
			{
				return _targetSeriesName;
			}
			set
			{
				_targetSeriesName = value;
				MarkDirty("TargetSeriesName");
			}
		}

		private string _targetSeriesRef;		/// <summary>
		/// Gets or sets the TargetSeriesRef.
		/// </summary>
		[ClientName("targetSeriesRef")]
		public string TargetSeriesRef
		{
			get
			{
				return _targetSeriesRef;
			}
			set
			{
				_targetSeriesRef = value;
				MarkDirty("TargetSeriesRef");
			}
		}

		private string _collisionChannel;		/// <summary>
		/// Gets or sets the CollisionChannel.
		/// </summary>
		[ClientName("collisionChannel")]
		public string CollisionChannel
		{
			get
			{
				return _collisionChannel;
			}
			set
			{
				_collisionChannel = value;
				MarkDirty("CollisionChannel");
			}
		}

		private string[] _allowedPositions;		/// <summary>
		/// Gets or sets the AllowedPositions.
		/// </summary>
		[ClientName("allowedPositions")]
		public string[] AllowedPositions
		{
			get
			{
				return _allowedPositions;
			}
			set
			{
				_allowedPositions = value;
				MarkDirty("AllowedPositions");
			}
		}

		private bool _isAutoCalloutBehaviorEnabled;		/// <summary>
		/// Gets or sets the IsAutoCalloutBehaviorEnabled.
		/// </summary>
		[ClientName("isAutoCalloutBehaviorEnabled")]
		public bool IsAutoCalloutBehaviorEnabled
		{
			get
			{
				return _isAutoCalloutBehaviorEnabled;
			}
			set
			{
				_isAutoCalloutBehaviorEnabled = value;
				MarkDirty("IsAutoCalloutBehaviorEnabled");
			}
		}

		private bool _useInterpolatedValueForAutoCalloutLabels;		/// <summary>
		/// Gets or sets the UseInterpolatedValueForAutoCalloutLabels.
		/// </summary>
		[ClientName("useInterpolatedValueForAutoCalloutLabels")]
		public bool UseInterpolatedValueForAutoCalloutLabels
		{
			get
			{
				return _useInterpolatedValueForAutoCalloutLabels;
			}
			set
			{
				_useInterpolatedValueForAutoCalloutLabels = value;
				MarkDirty("UseInterpolatedValueForAutoCalloutLabels");
			}
		}

		private bool _useSeriesColorForOutline;		/// <summary>
		/// Gets or sets the UseSeriesColorForOutline.
		/// </summary>
		[ClientName("useSeriesColorForOutline")]
		public bool UseSeriesColorForOutline
		{
			get
			{
				return _useSeriesColorForOutline;
			}
			set
			{
				_useSeriesColorForOutline = value;
				MarkDirty("UseSeriesColorForOutline");
			}
		}

		private bool _useValueForAutoCalloutLabels;		/// <summary>
		/// Gets or sets the UseValueForAutoCalloutLabels.
		/// </summary>
		[ClientName("useValueForAutoCalloutLabels")]
		public bool UseValueForAutoCalloutLabels
		{
			get
			{
				return _useValueForAutoCalloutLabels;
			}
			set
			{
				_useValueForAutoCalloutLabels = value;
				MarkDirty("UseValueForAutoCalloutLabels");
			}
		}

		private string _highlightedValueLabelMode;		/// <summary>
		/// Gets or sets the HighlightedValueLabelMode.
		/// </summary>
		[ClientName("highlightedValueLabelMode")]
		public string HighlightedValueLabelMode
		{
			get
			{
				return _highlightedValueLabelMode;
			}
			set
			{
				_highlightedValueLabelMode = value;
				MarkDirty("HighlightedValueLabelMode");
			}
		}

		private string _autoCalloutVisibilityMode;		/// <summary>
		/// Gets or sets the AutoCalloutVisibilityMode.
		/// </summary>
		[ClientName("autoCalloutVisibilityMode")]
		public string AutoCalloutVisibilityMode
		{
			get
			{
				return _autoCalloutVisibilityMode;
			}
			set
			{
				_autoCalloutVisibilityMode = value;
				MarkDirty("AutoCalloutVisibilityMode");
			}
		}

		private double _calloutCornerRadius;		/// <summary>
		/// Gets or sets the CalloutCornerRadius.
		/// </summary>
		[ClientName("calloutCornerRadius")]
		public double CalloutCornerRadius
		{
			get
			{
				return _calloutCornerRadius;
			}
			set
			{
				_calloutCornerRadius = value;
				MarkDirty("CalloutCornerRadius");
			}
		}

		private bool _isCustomCalloutStyleEnabled;		/// <summary>
		/// Gets or sets the IsCustomCalloutStyleEnabled.
		/// </summary>
		[ClientName("isCustomCalloutStyleEnabled")]
		public bool IsCustomCalloutStyleEnabled
		{
			get
			{
				return _isCustomCalloutStyleEnabled;
			}
			set
			{
				_isCustomCalloutStyleEnabled = value;
				MarkDirty("IsCustomCalloutStyleEnabled");
			}
		}

		private bool _isCustomCalloutRenderStyleEnabled;		/// <summary>
		/// Gets or sets the IsCustomCalloutRenderStyleEnabled.
		/// </summary>
		[ClientName("isCustomCalloutRenderStyleEnabled")]
		public bool IsCustomCalloutRenderStyleEnabled
		{
			get
			{
				return _isCustomCalloutRenderStyleEnabled;
			}
			set
			{
				_isCustomCalloutRenderStyleEnabled = value;
				MarkDirty("IsCustomCalloutRenderStyleEnabled");
			}
		}

		private int _autoCalloutLabelPrecision;		/// <summary>
		/// Gets or sets the AutoCalloutLabelPrecision.
		/// </summary>
		[ClientName("autoCalloutLabelPrecision")]
		public int AutoCalloutLabelPrecision
		{
			get
			{
				return _autoCalloutLabelPrecision;
			}
			set
			{
				_autoCalloutLabelPrecision = value;
				MarkDirty("AutoCalloutLabelPrecision");
			}
		}

		private string _calloutTextColor;		/// <summary>
		/// Gets or sets the CalloutTextColor.
		/// </summary>
		[ClientName("calloutTextColor")]
		public string CalloutTextColor
		{
			get
			{
				return _calloutTextColor;
			}
			set
			{
				_calloutTextColor = value;
				MarkDirty("CalloutTextColor");
			}
		}

		private string _calloutBackground;		/// <summary>
		/// Gets or sets the CalloutBackground.
		/// </summary>
		[ClientName("calloutBackground")]
		public string CalloutBackground
		{
			get
			{
				return _calloutBackground;
			}
			set
			{
				_calloutBackground = value;
				MarkDirty("CalloutBackground");
			}
		}

		private int _calloutInterpolatedValuePrecision;		/// <summary>
		/// Gets or sets the CalloutInterpolatedValuePrecision.
		/// </summary>
		[ClientName("calloutInterpolatedValuePrecision")]
		public int CalloutInterpolatedValuePrecision
		{
			get
			{
				return _calloutInterpolatedValuePrecision;
			}
			set
			{
				_calloutInterpolatedValuePrecision = value;
				MarkDirty("CalloutInterpolatedValuePrecision");
			}
		}

		private string _calloutOutline;		/// <summary>
		/// Gets or sets the CalloutOutline.
		/// </summary>
		[ClientName("calloutOutline")]
		public string CalloutOutline
		{
			get
			{
				return _calloutOutline;
			}
			set
			{
				_calloutOutline = value;
				MarkDirty("CalloutOutline");
			}
		}

		private string _calloutLeaderBrush;		/// <summary>
		/// Gets or sets the CalloutLeaderBrush.
		/// </summary>
		[ClientName("calloutLeaderBrush")]
		public string CalloutLeaderBrush
		{
			get
			{
				return _calloutLeaderBrush;
			}
			set
			{
				_calloutLeaderBrush = value;
				MarkDirty("CalloutLeaderBrush");
			}
		}

		private double _calloutPaddingLeft;		/// <summary>
		/// Gets or sets the CalloutPaddingLeft.
		/// </summary>
		[ClientName("calloutPaddingLeft")]
		public double CalloutPaddingLeft
		{
			get
			{
				return _calloutPaddingLeft;
			}
			set
			{
				_calloutPaddingLeft = value;
				MarkDirty("CalloutPaddingLeft");
			}
		}

		private double _calloutPaddingTop;		/// <summary>
		/// Gets or sets the CalloutPaddingTop.
		/// </summary>
		[ClientName("calloutPaddingTop")]
		public double CalloutPaddingTop
		{
			get
			{
				return _calloutPaddingTop;
			}
			set
			{
				_calloutPaddingTop = value;
				MarkDirty("CalloutPaddingTop");
			}
		}

		private double _calloutPaddingRight;		/// <summary>
		/// Gets or sets the CalloutPaddingRight.
		/// </summary>
		[ClientName("calloutPaddingRight")]
		public double CalloutPaddingRight
		{
			get
			{
				return _calloutPaddingRight;
			}
			set
			{
				_calloutPaddingRight = value;
				MarkDirty("CalloutPaddingRight");
			}
		}

		private double _calloutPaddingBottom;		/// <summary>
		/// Gets or sets the CalloutPaddingBottom.
		/// </summary>
		[ClientName("calloutPaddingBottom")]
		public double CalloutPaddingBottom
		{
			get
			{
				return _calloutPaddingBottom;
			}
			set
			{
				_calloutPaddingBottom = value;
				MarkDirty("CalloutPaddingBottom");
			}
		}

		private string _calloutCollisionMode;		/// <summary>
		/// Gets or sets the CalloutCollisionMode.
		/// </summary>
		[ClientName("calloutCollisionMode")]
		public string CalloutCollisionMode
		{
			get
			{
				return _calloutCollisionMode;
			}
			set
			{
				_calloutCollisionMode = value;
				MarkDirty("CalloutCollisionMode");
			}
		}

		private double _calloutPositionPadding;		/// <summary>
		/// Gets or sets the CalloutPositionPadding.
		/// </summary>
		[ClientName("calloutPositionPadding")]
		public double CalloutPositionPadding
		{
			get
			{
				return _calloutPositionPadding;
			}
			set
			{
				_calloutPositionPadding = value;
				MarkDirty("CalloutPositionPadding");
			}
		}

		private double _calloutStrokeThickness;		/// <summary>
		/// Gets or sets the CalloutStrokeThickness.
		/// </summary>
		[ClientName("calloutStrokeThickness")]
		public double CalloutStrokeThickness
		{
			get
			{
				return _calloutStrokeThickness;
			}
			set
			{
				_calloutStrokeThickness = value;
				MarkDirty("CalloutStrokeThickness");
			}
		}

		private string _textStyle;		/// <summary>
		/// Gets or sets the TextStyle.
		/// </summary>
		[ClientName("textStyle")]
		public string TextStyle
		{
			get
			{
				return _textStyle;
			}
			set
			{
				_textStyle = value;
				MarkDirty("TextStyle");
			}
		}

		private string _calloutStyleUpdating;		/// <summary>
		/// Gets or sets the CalloutStyleUpdatingRef.
		/// </summary>
		[NativeProperty]
		[ClientName("calloutStyleUpdatingRef")]
		public string CalloutStyleUpdatingRef
		{
			get
			{
				return _calloutStyleUpdating;
			}
			set
			{
				_calloutStyleUpdating = value;
				MarkDirty("CalloutStyleUpdatingRef");
			}
		}

		private string _calloutRenderStyleUpdating;		/// <summary>
		/// Gets or sets the CalloutRenderStyleUpdatingRef.
		/// </summary>
		[NativeProperty]
		[ClientName("calloutRenderStyleUpdatingRef")]
		public string CalloutRenderStyleUpdatingRef
		{
			get
			{
				return _calloutRenderStyleUpdating;
			}
			set
			{
				_calloutRenderStyleUpdating = value;
				MarkDirty("CalloutRenderStyleUpdatingRef");
			}
		}

		private string _calloutContentUpdating;		/// <summary>
		/// Gets or sets the CalloutContentUpdatingRef.
		/// </summary>
		[NativeProperty]
		[ClientName("calloutContentUpdatingRef")]
		public string CalloutContentUpdatingRef
		{
			get
			{
				return _calloutContentUpdating;
			}
			set
			{
				_calloutContentUpdating = value;
				MarkDirty("CalloutContentUpdatingRef");
			}
		}

		private string _calloutLabelUpdating;		/// <summary>
		/// Gets or sets the CalloutLabelUpdatingRef.
		/// </summary>
		[NativeProperty]
		[ClientName("calloutLabelUpdatingRef")]
		public string CalloutLabelUpdatingRef
		{
			get
			{
				return _calloutLabelUpdating;
			}
			set
			{
				_calloutLabelUpdating = value;
				MarkDirty("CalloutLabelUpdatingRef");
			}
		}

		private string _calloutSeriesSelecting;		/// <summary>
		/// Gets or sets the CalloutSeriesSelectingRef.
		/// </summary>
		[NativeProperty]
		[ClientName("calloutSeriesSelectingRef")]
		public string CalloutSeriesSelectingRef
		{
			get
			{
				return _calloutSeriesSelecting;
			}
			set
			{
				_calloutSeriesSelecting = value;
				MarkDirty("CalloutSeriesSelectingRef");
			}
		}

		#endregion // CalloutLayer Properties
	}
}
