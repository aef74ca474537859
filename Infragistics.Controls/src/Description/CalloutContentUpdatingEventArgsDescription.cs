using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// This class is an extension of the Description class and is used to describe the 
	/// settings of a CalloutContentUpdatingEventArgs.
	/// </summary>
	[DontObfuscate]
	[DontHide]
	public  class CalloutContentUpdatingEventArgsDescription : Description
	{
		#region Properties

		#region Public Properties

		/// <summary>
		/// Gets the type of this description.
		/// </summary>
		public virtual string Type { get { return "CalloutContentUpdatingEventArgs"; } }
		#endregion

		#endregion

		#region Constructor
		public CalloutContentUpdatingEventArgsDescription() : base()
		{

		}
		#endregion

		#region "CalloutContentUpdatingEventArgs Properties"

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
		private string _contentRef;		/// <summary>
		/// Gets or sets the ContentRef.
		/// </summary>
		[ClientName("contentRef")]
		public string ContentRef
		{
			get
			{
				return _contentRef;
			}
			set
			{
				_contentRef = value;
				MarkDirty("ContentRef");
			}
		}

		#endregion // CalloutContentUpdatingEventArgs Properties
	}
}
