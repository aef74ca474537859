using System;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHideAttribute()]
	[System.Runtime.CompilerServices.DontObfuscateAttribute()]
	
	/// <summary>
	/// Provides information about the ResolvingAxisValue event.
	/// </summary>
	public class ZoomSliderResolvingAxisValueEventArgsDescription : global::Infragistics.Controls.Description.Description
	{
		private double _position;
		/// <summary>
		/// Gets the position at which the slider marker is located. The position will be greater than or equal to CameraPosition and less than or equal to CameraPosition + CameraMagnitude.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("position")]
		public double Position
		{
			get { return this._position; }
			set 
			{
				this._position = value;
				MarkDirty(@"Position");
			}
		}

		private string _valueRef;
		/// <summary>
		/// Gets a reference to the actual value that will be displayed as the content of the slider marker for the position being queried.
		/// </summary>
		[global::System.Runtime.CompilerServices.ClientNameAttribute("valueRef")]
		public string ValueRef
		{
			get { return this._valueRef; }
			set 
			{
				this._valueRef = value;
				MarkDirty(@"ValueRef");
			}
		}
		
		/// <summary>
		/// Supports the Infragistics infrastructure and is not intended to be used directly from your code.
		/// </summary>
		public virtual string Type
		{
			get { return "ZoomSliderResolvingAxisValueEventArgs"; }
		}

		public ZoomSliderResolvingAxisValueEventArgsDescription() : base()
		{
		}
		
	}
}
