/*
 * Names a wrapper filter expression YearToDateExpression; it adds no members, so its
 * InnerExpression, Expression and PropertyName come from WrapperExpressionDescription.
 */
using System;
using System.Runtime.CompilerServices;
using System.ComponentModel;

namespace Infragistics.Controls.Description
{
	[System.Runtime.CompilerServices.DontHideAttribute]
	[System.Runtime.CompilerServices.DontObfuscateAttribute]
	public class YearToDateExpressionDescription : WrapperExpressionDescription
	{
		[DontObfuscate]
		private static bool __marshalByValue = true;

		[DontObfuscate]
		private static string __marshalByValueAlias = "YearToDateExpression";

		/// <summary>
		/// Same key that YearToDateExpressionDescriptionMetadata registers its constructor under.
		/// </summary>
		public override string Type
		{
			get { return "YearToDateExpression"; }
		}

		public YearToDateExpressionDescription()
		{
		}
	}
}
