using Infragistics.Controls.Description;
using Infragistics.Controls.Charts;
using Infragistics.Controls;
using System.Windows;
using System;

namespace Infragistics.Controls.Description
{
	/// <summary>
	/// infragistics upload data completed event args object description provider.
	/// </summary>
	[System.Runtime.CompilerServices.DontObfuscate]
	[System.Runtime.CompilerServices.DontHide]
	public class UploadDataCompletedEventArgsDescription : AsyncCompletedEventArgsDescription
	{

		/// <summary>
		/// Gets the type name of the description.
		/// </summary>
		public override string Type { get { return "UploadDataCompletedEventArgs";} }
		
		/// <summary>
		/// Infragistics upload data completed event args object description provider.
		/// </summary>
		public UploadDataCompletedEventArgsDescription()
		{
			
		}

		
	}
}
