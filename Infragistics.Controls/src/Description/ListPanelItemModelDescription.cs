using System;
using System.ComponentModel;
using Infragistics.Controls.Description;
using Infragistics.Controls;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class ListPanelItemModelDescription : Description
    {
        #region Members
        int _DataRow;
        double _RowHeight;
        string _RowObjectRef;
        bool _IsModelDirty;
        #endregion
        

        #region Overrides
		public virtual string Type {
			get { return "ListPanelItemModel"; }
		}
        #endregion

        #region Constructor
		public ListPanelItemModelDescription()
		{
		}
        #endregion

        #region Properties


      /// <summary>
		/// Gets or sets the value of DataRow.
		/// </summary>
		/// <value>DataRow.</value>
		[ClientName("dataRow")]
		public int DataRow 
		{
			get
			{
				return _DataRow;
			}
			set
			{
				_DataRow = value;
				 MarkDirty("DataRow");
			}
		}
      /// <summary>
		/// Gets or sets the value of RowHeight.
		/// </summary>
		/// <value>RowHeight.</value>
		[ClientName("rowHeight")]
		public double RowHeight 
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
		/// Gets or sets the value of RowObjectRef.
		/// </summary>
		/// <value>RowObjectRef.</value>
		[ClientName("rowObjectRef")]
		public string RowObjectRef 
		{
			get
			{
				return _RowObjectRef;
			}
			set
			{
				_RowObjectRef = value;
				 MarkDirty("RowObjectRef");
			}
		}
      /// <summary>
		/// Gets or sets the value of IsModelDirty.
		/// </summary>
		/// <value>IsModelDirty.</value>
		[ClientName("isModelDirty")]
		public bool IsModelDirty 
		{
			get
			{
				return _IsModelDirty;
			}
			set
			{
				_IsModelDirty = value;
				 MarkDirty("IsModelDirty");
			}
		}
        #endregion
    }
}
