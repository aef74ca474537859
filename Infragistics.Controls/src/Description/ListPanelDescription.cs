using System;
using System.ComponentModel;
using Infragistics.Controls.Description;
using Infragistics.Controls;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class ListPanelDescription : Description
    {
        #region Members
        string _DataSourceRef;
        BaseDataSourceDescription _DataSource;
        int _RowHeight;
        double _ActualRowHeight;
        string _CellFontFamily;
        double _CellFontSize;
        string _CellFontStyle;
        string _CellFontWeight;
        string _BackgroundColor;
        string _Orientation;
        bool _IsCustomRowHeightEnabled;
        string _TextColor;
        string _ContentRefreshed;
        string _RowUpdating;
        string _ItemWidthRequested;
        string _ItemHeightRequested;
        #endregion
        

        #region Overrides
		public virtual string Type {
			get { return "ListPanel"; }
		}
        #endregion

        #region Constructor
		public ListPanelDescription()
		{
		}
        #endregion

        #region Properties


      /// <summary>
		/// Gets or sets the value of DataSourceRef.
		/// </summary>
		/// <value>DataSourceRef.</value>
		[ClientName("dataSourceRef")]
		public string DataSourceRef 
		{
			get
			{
				return _DataSourceRef;
			}
			set
			{
				_DataSourceRef = value;
				 MarkDirty("DataSourceRef");
			}
		}
      /// <summary>
		/// Gets or sets the value of DataSource.
		/// </summary>
		/// <value>DataSource.</value>
		[ClientName("dataSource")]
		public BaseDataSourceDescription DataSource 
		{
			get
			{
				return _DataSource;
			}
			set
			{
				_DataSource = value;
				 MarkDirty("DataSource");
			}
		}
      /// <summary>
		/// Gets or sets the value of RowHeight.
		/// </summary>
		/// <value>RowHeight.</value>
		[ClientName("rowHeight")]
		public int RowHeight 
		{
			get
			{
				return _RowHeight;
			}
			set
			{
				_RowHeight = value;
				 MarkDirty("RowHeight");
			}
		}
      /// <summary>
		/// Gets or sets the value of ActualRowHeight.
		/// </summary>
		/// <value>ActualRowHeight.</value>
		[ClientName("actualRowHeight")]
		public double ActualRowHeight 
		{
			get
			{
				return _ActualRowHeight;
			}
			set
			{
				_ActualRowHeight = value;
				 MarkDirty("ActualRowHeight");
			}
		}
      /// <summary>
		/// Gets or sets the value of CellFontFamily.
		/// </summary>
		/// <value>CellFontFamily.</value>
		[NativeProperty]
		[ClientName("cellFontFamily")]
		public string CellFontFamily 
		{
			get
			{
				return _CellFontFamily;
			}
			set
			{
				_CellFontFamily = value;
				 MarkDirty("CellFontFamily");
			}
		}
      /// <summary>
		/// Gets or sets the value of CellFontSize.
		/// </summary>
		/// <value>CellFontSize.</value>
		[NativeProperty]
		[ClientName("cellFontSize")]
		public double CellFontSize 
		{
			get
			{
				return _CellFontSize;
			}
			set
			{
				_CellFontSize = value;
				 MarkDirty("CellFontSize");
			}
		}
      /// <summary>
		/// Gets or sets the value of CellFontStyle.
		/// </summary>
		/// <value>CellFontStyle.</value>
		[NativeProperty]
		[ClientName("cellFontStyle")]
		public string CellFontStyle 
		{
			get
			{
				return _CellFontStyle;
			}
			set
			{
				_CellFontStyle = value;
				 MarkDirty("CellFontStyle");
			}
		}
      /// <summary>
		/// Gets or sets the value of CellFontWeight.
		/// </summary>
		/// <value>CellFontWeight.</value>
		[NativeProperty]
		[ClientName("cellFontWeight")]
		public string CellFontWeight 
		{
			get
			{
				return _CellFontWeight;
			}
			set
			{
				_CellFontWeight = value;
				 MarkDirty("CellFontWeight");
			}
		}
      /// <summary>
		/// Gets or sets the value of BackgroundColor.
		/// </summary>
		/// <value>BackgroundColor.</value>
		[ClientName("backgroundColor")]
		public string BackgroundColor 
		{
			get
			{
				return _BackgroundColor;
			}
			set
			{
				_BackgroundColor = value;
				 MarkDirty("BackgroundColor");
			}
		}
      /// <summary>
		/// Gets or sets the value of Orientation.
		/// </summary>
		/// <value>Orientation.</value>
		[ClientName("orientation")]
		public string Orientation 
		{
			get
			{
				return _Orientation;
			}
			set
			{
				_Orientation = value;
				 MarkDirty("Orientation");
			}
		}
      /// <summary>
		/// Gets or sets the value of IsCustomRowHeightEnabled.
		/// </summary>
		/// <value>IsCustomRowHeightEnabled.</value>
		[ClientName("isCustomRowHeightEnabled")]
		public bool IsCustomRowHeightEnabled 
		{
			get
			{
				return _IsCustomRowHeightEnabled;
			}
			set
			{
				_IsCustomRowHeightEnabled = value;
				 MarkDirty("IsCustomRowHeightEnabled");
			}
		}
      /// <summary>
		/// Gets or sets the value of TextColor.
		/// </summary>
		/// <value>TextColor.</value>
		[ClientName("textColor")]
		public string TextColor 
		{
			get
			{
				return _TextColor;
			}
			set
			{
				_TextColor = value;
				 MarkDirty("TextColor");
			}
		}
      /// <summary>
		/// Gets or sets the value of ContentRefreshed.
		/// </summary>
		/// <value>ContentRefreshed.</value>
		[NativeProperty]
		[ClientName("contentRefreshedRef")]
		public string ContentRefreshedRef
		{
			get
			{
				return _ContentRefreshed;
			}
			set
			{
				_ContentRefreshed = value;
				 MarkDirty("ContentRefreshedRef");
			}
		}
      /// <summary>
		/// Gets or sets the value of RowUpdating.
		/// </summary>
		/// <value>RowUpdating.</value>
		[NativeProperty]
		[ClientName("rowUpdatingRef")]
		public string RowUpdatingRef
		{
			get
			{
				return _RowUpdating;
			}
			set
			{
				_RowUpdating = value;
				 MarkDirty("RowUpdatingRef");
			}
		}
      /// <summary>
		/// Gets or sets the value of ItemWidthRequested.
		/// </summary>
		/// <value>ItemWidthRequested.</value>
		[NativeProperty]
		[ClientName("itemWidthRequestedRef")]
		public string ItemWidthRequestedRef
		{
			get
			{
				return _ItemWidthRequested;
			}
			set
			{
				_ItemWidthRequested = value;
				 MarkDirty("ItemWidthRequestedRef");
			}
		}
      /// <summary>
		/// Gets or sets the value of ItemHeightRequested.
		/// </summary>
		/// <value>ItemHeightRequested.</value>
		[NativeProperty]
		[ClientName("itemHeightRequestedRef")]
		public string ItemHeightRequestedRef
		{
			get
			{
				return _ItemHeightRequested;
			}
			set
			{
				_ItemHeightRequested = value;
				 MarkDirty("ItemHeightRequestedRef");
			}
		}
        #endregion
    }
}
