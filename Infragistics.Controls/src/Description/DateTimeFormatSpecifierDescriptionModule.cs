/*
 * Registers date-time format specifier descriptions. The base format specifier module is
 * registered first, then this type's own metadata.
 */
using Runtime = System.Runtime.CompilerServices;

#pragma warning disable 1591
namespace Infragistics.Controls.Description
{
	[Runtime.DontObfuscate]
	public class DateTimeFormatSpecifierDescriptionModule
	{
		public static void Register(TypeDescriptionContext context)
		{
			FormatSpecifierDescriptionModule.Register(context);
			DateTimeFormatSpecifierDescriptionMetadata.Register(context);
		}
	}
}
