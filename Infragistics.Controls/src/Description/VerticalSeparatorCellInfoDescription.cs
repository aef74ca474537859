/*
 * Describes a vertical separator cell that adds no properties of its own, only the Type key
 * "VerticalSeparatorCellInfo" used for registration.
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
	public class VerticalSeparatorCellInfoDescription : CellInfoDescription
	{
		#region Constructor Methods

		public VerticalSeparatorCellInfoDescription() :
			base() 
		{
		}


		#endregion

		#region Member Variables


		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "VerticalSeparatorCellModel";


		#endregion

		#region Public Properties

		/// <summary>
		/// Overrides the base Type with the same literal that
		/// VerticalSeparatorCellInfoDescriptionMetadata.Register uses for both the factory and the
		/// metadata.
		/// </summary>
		public override string Type
		{
			get
			{
				return "VerticalSeparatorCellInfo";
			}
		}
		#endregion

	}
}
