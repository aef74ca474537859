using System;
using System.ComponentModel;
using Infragistics.Controls.Description;
using Infragistics.Controls;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class ListPanelTemplateWidthRequestedEventArgsDescription : Description
    {
        #region Members
        int _DataRow;
        string _DataItemRef;
        double _Width;
        #endregion
        

        #region Overrides
		public virtual string Type {
			get { return "ListPanelTemplateWidthRequestedEventArgs"; }
		}
        #endregion

        #region Constructor
		public ListPanelTemplateWidthRequestedEventArgsDescription()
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
		/// Gets or sets the value of DataItemRef.
		/// </summary>
		/// <value>DataItemRef.</value>
		[ClientName("dataItemRef")]
		public string DataItemRef 
		{
			get
			{
				return _DataItemRef;
			}
			set
			{
				_DataItemRef = value;
				 MarkDirty("DataItemRef");
			}
		}
      /// <summary>
		/// Gets or sets the value of Width.
		/// </summary>
		/// <value>Width.</value>
		[ClientName("width")]
		public double Width 
		{
			get
			{
				return _Width;
			}
			set
			{
				_Width = value;
				 MarkDirty("Width");
			}
		}
        #endregion
    }
}
