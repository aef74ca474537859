using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// This class is an extension of the Description class and is used to describe the 
	/// settings of a CalloutLabelUpdatingEventArgs.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public  class CalloutLabelUpdatingEventArgsDescription : Description
	{
		#region Properties

		#region Public Properties

		/// <summary>
		/// Gets the type of this description.
		/// </summary>
		public virtual string Type { get { return "CalloutLabelUpdatingEventArgs"; } }
		#endregion

		#endregion

		#region Constructor
		public CalloutLabelUpdatingEventArgsDescription() : base()
		{

		}
		#endregion

		#region "CalloutLabelUpdatingEventArgs Properties"

		private string _xValueRef;		/// <summary>
		/// Gets or sets the XValueRef.
		/// </summary>
		[ClientName("xValueRef")]
		public string XValueRef
		{
			get
			{
				return _xValueRef;
			}
			set
			{
				_xValueRef = value;
				MarkDirty("XValueRef");
			}
		}
		private string _yValueRef;		/// <summary>
		/// Gets or sets the YValueRef.
		/// </summary>
		[ClientName("yValueRef")]
		public string YValueRef
		{
			get
			{
				return _yValueRef;
			}
			set
			{
				_yValueRef = value;
				MarkDirty("YValueRef");
			}
		}
		private string _itemRef;		/// <summary>
		/// Gets or sets the ItemRef.
		/// </summary>
		[ClientName("itemRef")]
		public string ItemRef
		{
			get
			{
				return _itemRef;
			}
			set
			{
				_itemRef = value;
				MarkDirty("ItemRef");
			}
		}
		private SeriesDescription _series;		/// <summary>
		/// Gets or sets the Series.
		/// </summary>
		[ClientName("series")]
		public SeriesDescription Series
		{
			get
			{
				return _series;
			}
			set
			{
				_series = value;
				MarkDirty("Series");
			}
		}
		private string _seriesName;		/// <summary>
		/// Gets or sets the SeriesName.
		/// </summary>
		[ClientName("seriesName")]
		public string SeriesName
		{
			get
			{
				return _seriesName;
			}
			set
			{
				_seriesName = value;
				MarkDirty("SeriesName");
			}
		}
		private string _labelRef;		/// <summary>
		/// Gets or sets the LabelRef.
		/// </summary>
		[ClientName("labelRef")]
		public string LabelRef
		{
			get
			{
				return _labelRef;
			}
			set
			{
				_labelRef = value;
				MarkDirty("LabelRef");
			}
		}

		#endregion // CalloutLabelUpdatingEventArgs Properties
	}
}
