using Infragistics.Controls.Description;
using Infragistics.Controls.Charts;
using Infragistics.Controls;
using System.Windows;
using System;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// infragistics upload string completed event args object description provider.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	[System.Runtime.CompilerServices.DontHide]
	public class UploadStringCompletedEventArgsDescription : AsyncCompletedEventArgsDescription
	{

		/// <summary>
		/// Gets the type name of the description.
		/// </summary>
		public override string Type { get { return "UploadStringCompletedEventArgs";} }
		
		/// <summary>
		/// Infragistics upload string completed event args object description provider.
		/// </summary>
		public UploadStringCompletedEventArgsDescription()
		{
			
		}

		
	}
}
