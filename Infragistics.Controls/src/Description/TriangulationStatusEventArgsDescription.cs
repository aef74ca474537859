using Infragistics.Controls.Description;
using Infragistics.Controls.Charts;
using Infragistics.Controls;
using System.Windows;
using System;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// infragistics triangulation status event args object description provider.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	[System.Runtime.CompilerServices.DontHide]
	public class TriangulationStatusEventArgsDescription : Description
	{
		private int _currentStatus;

		/// <summary>
		/// Gets the type name of the description.
		/// </summary>
		public virtual string Type { get { return "TriangulationStatusEventArgs";} }

		/// <summary>
		/// Infragistics triangulation status event args object description provider.
		/// </summary>
		public TriangulationStatusEventArgsDescription()
		{
			
		}

		
		/// <summary>
		/// Gets/Sets the CurrentStatus property.
		/// </summary>
		[System.Runtime.CompilerServices.ClientName("currentStatus")]
		public int CurrentStatus
		{
			get
			{
				return this._currentStatus;
			}
			set
			{
				this._currentStatus = value;
				this.MarkDirty("CurrentStatus");
			}
		}
	}
}
