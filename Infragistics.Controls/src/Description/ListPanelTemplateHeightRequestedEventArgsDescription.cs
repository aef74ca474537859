using System;
using System.ComponentModel;
using Infragistics.Controls.Description;
using Infragistics.Controls;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description
{
    [DontHideAttribute]
    [DontObfuscateAttribute]
    public class ListPanelTemplateHeightRequestedEventArgsDescription : Description
    {
        #region Members
        int _DataRow;
        string _DataItemRef;
        double _Height;
        #endregion
        

        #region Overrides
		public virtual string Type {
			get { return "ListPanelTemplateHeightRequestedEventArgs"; }
		}
        #endregion

        #region Constructor
		public ListPanelTemplateHeightRequestedEventArgsDescription()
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
		/// Gets or sets the value of Height.
		/// </summary>
		/// <value>Height.</value>
		[ClientName("height")]
		public double Height 
		{
			get
			{
				return _Height;
			}
			set
			{
				_Height = value;
				 MarkDirty("Height");
			}
		}
        #endregion
    }
}
