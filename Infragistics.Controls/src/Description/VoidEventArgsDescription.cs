/*
 * Describes an event argument that carries no data: it has no properties, only the Type key
 * "VoidEventArgs" under which VoidEventArgsDescriptionMetadata registers a factory.
 */
using System;
using Infragistics.Controls.Description;
using System.Xaml;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Linq.Expressions;
using System.Runtime.CompilerServices;


namespace Infragistics.Controls.Description{
	[DontHide]
	[DontObfuscate]
	public class VoidEventArgsDescription : Description
	{
		#region Constructor Methods

		public VoidEventArgsDescription() :
			base() 
		{
		}


		#endregion

		#region Public Properties

		public virtual string Type
		{
			get
			{
				return "VoidEventArgs";
			}
		}
		#endregion
	}
}
