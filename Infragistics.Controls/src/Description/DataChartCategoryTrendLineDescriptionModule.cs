/*
 * Provides a trend line registration entry point whose Register method registers nothing.
 */
using System.Runtime.CompilerServices;

#nullable enable

namespace Infragistics.Controls.Description
{
	[DontObfuscate]
	public class DataChartCategoryTrendLineDescriptionModule
	{
		
		public static void Register(TypeDescriptionContext context)
		{
		}
	}
}
