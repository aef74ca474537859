/*
 * A column group variant that adds no properties. It inherits Children, Collapsible and the
 * template reference, and overrides only Type and the alias, so its instances report
 * WebColumnLayout.
 */
using System;
using System.Runtime.CompilerServices;
using Infragistics.Controls;
using Infragistics.Controls.Charts;

namespace Infragistics.Controls.Description
{
	[DontHide]
	[DontObfuscate]
	public class WebColumnLayoutDescription : WebColumnGroupDescription
	{
		
		
		public override string Type
		{
			get
			{
				return "WebColumnLayout";
			}
		}
		
		/// <summary>
		/// The alias drops the Web prefix from the Type string.
		/// </summary>
		[DontObfuscate]
		private static bool __canMarshalByValue = true;
		[DontObfuscate]
		private static string __marshalByValueAlias = "ColumnLayout";
	}
}
